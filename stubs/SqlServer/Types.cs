// Stand-in for SQL Server (see SqlServerConnection.cs): SQL Server's types as the callers see
// them, the stored date form, literal conversion and the reading of SQLite values back.
using System;
using System.Globalization;

namespace SqlServerStandIn
{
    /// <summary>SQL Server types, in order of data type precedence (higher wins).</summary>
    internal enum TType { Null = 0, Binary = 1, String = 2, Bit = 3, Int = 4, BigInt = 5, Decimal = 6, Float = 7, Date = 8, DateTime = 9 }

    internal sealed class Col
    {
        public string Name;
        public TType Type;
        public bool IsIdentity;
        public Col(string name, TType type) { Name = name; Type = type; }
    }

    /// <summary>A translated expression: SQLite text, its SQL Server type, and its value when constant.</summary>
    internal sealed class Ex
    {
        public string Sql;
        public TType Type;
        public bool IsConst;
        public object Value;          // string, long, decimal, double, bool (predicates) or null
        public Ex(string sql, TType type) { Sql = sql; Type = type; }
        public static Ex Const(object value, TType type)
        {
            return new Ex(TypeRules.Literal(value), type) { IsConst = true, Value = value };
        }
    }

    internal static class TypeRules
    {
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        public static readonly DateTime ZeroDate = new DateTime(1900, 1, 1);

        public static TType FromDeclared(string declared)
        {
            string d = (declared ?? "").ToUpperInvariant();
            if (d.StartsWith("BIGINT")) return TType.BigInt;
            if (d.Contains("INT")) return TType.Int;
            // Any declared type that starts with DATE or SMALLDATETIME comes out as DateTime. A
            // SQL Server date column, which holds no time of day, is therefore read and compared
            // here as a datetime.
            if (d.StartsWith("DATETIME") || d.StartsWith("SMALLDATETIME") || d.StartsWith("DATE")) return TType.DateTime;
            if (d.Contains("FLOA") || d.Contains("REAL") || d.Contains("DOUB")) return TType.Float;
            if (d.StartsWith("DECIMAL") || d.StartsWith("NUMERIC") || d.StartsWith("MONEY")) return TType.Decimal;
            if (d.StartsWith("BIT")) return TType.Bit;
            if (d.Contains("IMAGE") || d.Contains("BINARY") || d.Contains("BLOB")) return TType.Binary;
            return TType.String;
        }

        public static Type ClrType(TType t)
        {
            switch (t)
            {
                case TType.Int: case TType.Null: return typeof(int);
                case TType.BigInt: return typeof(long);
                case TType.Float: return typeof(double);
                case TType.Decimal: return typeof(decimal);
                case TType.Date: case TType.DateTime: return typeof(DateTime);
                case TType.Bit: return typeof(bool);
                case TType.Binary: return typeof(byte[]);
                default: return typeof(string);
            }
        }

        public static bool IsNumeric(TType t)
        {
            return t == TType.Bit || t == TType.Int || t == TType.BigInt || t == TType.Decimal || t == TType.Float;
        }

        public static bool IsDate(TType t) { return t == TType.Date || t == TType.DateTime; }

        public static TType Higher(TType a, TType b) { return (int)a >= (int)b ? a : b; }

        public static string Literal(object v)
        {
            if (v == null || v is DBNull) return "NULL";
            if (v is string) return "'" + ((string)v).Replace("'", "''") + "'";
            if (v is bool) return (bool)v ? "1" : "0";
            if (v is double)
            {
                double d = (double)v;
                string s = d.ToString("R", Inv);
                if (s.IndexOf('.') < 0 && s.IndexOf('E') < 0) s += ".0";
                return s;
            }
            if (v is decimal)
            {
                string s = ((decimal)v).ToString(Inv);
                if (s.IndexOf('.') < 0) s += ".0";
                return s;
            }
            if (v is DateTime) return "'" + DateText((DateTime)v) + "'";
            return Convert.ToString(v, Inv);
        }

        /// <summary>The stored date form: EF Core's SQLite form, yyyy-MM-dd HH:mm:ss[.fffffff].</summary>
        public static string DateText(DateTime d)
        {
            return d.ToString(d.Ticks % TimeSpan.TicksPerSecond == 0 ? "yyyy-MM-dd HH:mm:ss" : "yyyy-MM-dd HH:mm:ss.FFFFFFF", Inv);
        }

        static readonly string[] IsoFormats = {
            "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm", "yyyy-MM-dd", "yyyy-MM-ddTHH:mm:ss.FFFFFFF",
            "yyyy-MM-ddTHH:mm:ss", "yyyyMMdd", "yyyyMMdd HH:mm:ss", "yyyy/MM/dd", "yyyy/MM/dd HH:mm:ss" };
        static readonly string[] DayFirstFormats = {
            "d/M/yyyy", "d/M/yyyy H:mm:ss", "d/M/yyyy H:mm", "d/M/yyyy h:mm:ss tt", "d/M/yyyy h:mm tt", "d/M/yy",
            "d-M-yyyy", "d-M-yyyy H:mm:ss", "d.M.yyyy", "d.M.yyyy H:mm:ss", "d MMM yyyy", "d-MMM-yyyy", "d MMM yyyy H:mm:ss",
            "d MMMM yyyy", "MMM d yyyy", "MMM d yyyy h:mmtt", "d/M/yyyy H:mm:ss.FFFFFFF",
            "d-M-yyyy h:mm:ss tt", "d-M-yyyy H:mm", "d.M.yyyy h:mm:ss tt", "d-M-yy", "d/M/yy H:mm:ss" };

        /// <summary>Reads a date the way the stand-in's callers write them: ISO or day-first; '' is 1900-01-01.</summary>
        public static DateTime ParseDate(string s)
        {
            DateTime d;
            if (!TryParseDate(s, out d))
                throw new TSqlException("Conversion failed when converting date and/or time from character string '" + s + "'.");
            return d;
        }

        public static bool TryParseDate(string s, out DateTime d)
        {
            s = (s ?? "").Trim();
            if (s.Length == 0) { d = ZeroDate; return true; }
            if (DateTime.TryParseExact(s, IsoFormats, Inv, DateTimeStyles.AllowWhiteSpaces, out d)) return true;
            if (DateTime.TryParseExact(s, DayFirstFormats, Inv, DateTimeStyles.AllowWhiteSpaces, out d)) return true;
            return false;
        }

        /// <summary>SQL function tsql_datetime / tsql_date: any value to the stored date form.</summary>
        public static string ToDateTimeText(object v, bool dateOnly)
        {
            if (v == null || v is DBNull) return null;
            DateTime d;
            if (v is string) d = ParseDate((string)v);
            else if (v is byte[]) throw new TSqlException("Implicit conversion from data type varbinary to datetime is not allowed.");
            else d = ZeroDate.AddDays(Convert.ToDouble(v, Inv));
            return dateOnly ? d.ToString("yyyy-MM-dd", Inv) : DateText(d);
        }

        /// <summary>Converts a constant to another type as SQL Server's implicit conversion does.</summary>
        public static object ConvertConst(object v, TType from, TType to)
        {
            if (v == null) return null;
            switch (to)
            {
                case TType.DateTime:
                case TType.Date:
                    {
                        DateTime d;
                        if (v is string) d = ParseDate((string)v);
                        else d = ZeroDate.AddDays(Convert.ToDouble(v, Inv));
                        return to == TType.Date ? d.ToString("yyyy-MM-dd", Inv) : DateText(d);
                    }
                case TType.Int:
                case TType.BigInt:
                case TType.Bit:
                    {
                        // Int and BigInt alike go through a long with no check of the int range.
                        // So '3000000000' converts to int here, where SQL Server fails with an
                        // overflow. A string such as 'true' throws here, though SQL Server
                        // converts 'true' and 'false' to bit.
                        long l;
                        if (v is string)
                        {
                            string s = ((string)v).Trim();
                            if (s.Length == 0) l = 0;
                            else if (!long.TryParse(s, NumberStyles.Integer, Inv, out l))
                                throw new TSqlException("Conversion failed when converting the varchar value '" + s + "' to data type int.");
                        }
                        else if (v is bool) l = (bool)v ? 1 : 0;
                        else l = (long)Math.Truncate(Convert.ToDouble(v, Inv));
                        if (to == TType.Bit) l = l != 0 ? 1 : 0;
                        return l;
                    }
                case TType.Float:
                    {
                        if (v is string)
                        {
                            string s = ((string)v).Trim();
                            double d;
                            if (s.Length == 0) return 0.0;
                            if (!double.TryParse(s, NumberStyles.Float, Inv, out d))
                                throw new TSqlException("Error converting data type varchar to float: '" + s + "'.");
                            return d;
                        }
                        return Convert.ToDouble(v, Inv);
                    }
                case TType.Decimal:
                    {
                        if (v is string)
                        {
                            string s = ((string)v).Trim();
                            decimal m;
                            // An empty or blank string gives 0 here, while SQL Server fails to
                            // convert '' to numeric. For int and float, SQL Server also gives 0.
                            if (s.Length == 0) return 0m;
                            if (!decimal.TryParse(s, NumberStyles.Float, Inv, out m))
                                throw new TSqlException("Error converting data type varchar to numeric: '" + s + "'.");
                            return m;
                        }
                        return Convert.ToDecimal(v, Inv);
                    }
                case TType.String:
                    if (v is string) return v;
                    // A float keeps its round-trip text here, so 1.23456789 stays '1.23456789'.
                    // SQL Server's default float-to-varchar conversion keeps six significant
                    // digits and gives '1.23457'.
                    if (v is double) return ((double)v).ToString("R", Inv);
                    return Convert.ToString(v, Inv);
                default:
                    return v;
            }
        }

        /// <summary>A value read from SQLite, as SQL Server would hand it over for the type.</summary>
        public static object FromSqlite(object v, TType t)
        {
            if (v == null || v is DBNull) return DBNull.Value;
            switch (t)
            {
                case TType.Int:
                case TType.Null:
                    if (v is string) return (int)(long)ConvertConst(v, TType.String, TType.Int);
                    return (int)Math.Truncate(Convert.ToDouble(v, Inv));
                case TType.BigInt:
                    if (v is string) return (long)ConvertConst(v, TType.String, TType.BigInt);
                    return (long)Math.Truncate(Convert.ToDouble(v, Inv));
                case TType.Float:
                    if (v is string) return (double)ConvertConst(v, TType.String, TType.Float);
                    return Convert.ToDouble(v, Inv);
                case TType.Decimal:
                    if (v is string) return (decimal)ConvertConst(v, TType.String, TType.Decimal);
                    return Convert.ToDecimal(v, Inv);
                case TType.Bit:
                    if (v is string) return ((string)v) == "1" || ((string)v).Equals("true", StringComparison.OrdinalIgnoreCase);
                    return Convert.ToDouble(v, Inv) != 0;
                case TType.Date:
                case TType.DateTime:
                    if (v is string) return ParseDate((string)v);
                    if (v is byte[]) return DBNull.Value;
                    return ZeroDate.AddDays(Convert.ToDouble(v, Inv));
                case TType.Binary:
                    return v as byte[] ?? (object)DBNull.Value;
                default:
                    if (v is double) return ((double)v).ToString("R", Inv);
                    if (v is byte[]) return Convert.ToBase64String((byte[])v);
                    return Convert.ToString(v, Inv);
            }
        }

        /// <summary>A parameter or variable value in the form SQLite stores for the type.</summary>
        public static object ToSqlite(object v, TType t)
        {
            if (v == null || v is DBNull) return DBNull.Value;
            if (v is DateTime)
                return t == TType.Date ? ((DateTime)v).ToString("yyyy-MM-dd", Inv) : DateText((DateTime)v);
            if (v is decimal) return (double)(decimal)v;
            if (v is bool) return (bool)v ? 1L : 0L;
            if (v is int || v is short || v is byte) return Convert.ToInt64(v, Inv);
            if (v is float) return (double)(float)v;
            return v;
        }

        public static TType TypeOfValue(object v)
        {
            if (v == null || v is DBNull) return TType.Null;
            if (v is DateTime) return TType.DateTime;
            if (v is string || v is char) return TType.String;
            if (v is int || v is short || v is byte) return TType.Int;
            if (v is long) return TType.BigInt;
            if (v is double || v is float) return TType.Float;
            if (v is decimal) return TType.Decimal;
            if (v is bool) return TType.Bit;
            if (v is byte[]) return TType.Binary;
            return TType.String;
        }
    }
}
