// Stands in for Microsoft SQL Server: conversions of values the way SQL Server converts them.
using System.Globalization;

namespace SqlServer;

public static class Values
{
    static readonly CultureInfo Us = CultureInfo.InvariantCulture;
    static readonly string[] DateFormats =
    {
        "M/d/yyyy h:mm:ss tt", "M/d/yyyy h:mm tt", "M/d/yyyy H:mm:ss", "M/d/yyyy H:mm:ss.fff", "M/d/yyyy H:mm", "M/d/yyyy",
        "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-ddTHH:mm:ss.FFFFFFF", "yyyy-MM-dd HH:mm", "yyyy-MM-dd",
        "yyyy/MM/dd HH:mm:ss", "yyyy/MM/dd", "yyyyMMdd", "yyyyMMdd HH:mm:ss", "d MMM yyyy", "MMM d yyyy", "MMM d yyyy h:mmtt", "MMM d, yyyy",
        "M-d-yyyy", "yyyy.MM.dd", "M/d/yy",
    };

    /// <summary>Reads a date the way a us_english login does (month/day/year first).</summary>
    public static bool TryParseDate(string s, out DateTime d)
    {
        s = s.Trim();
        return DateTime.TryParseExact(s, DateFormats, Us, DateTimeStyles.AllowWhiteSpaces, out d);
    }

    public static DateTime ToDateTime(object v)
    {
        switch (v)
        {
            case DateTime d: return d;
            case DateTimeOffset o: return o.DateTime;
            case DateOnly o: return o.ToDateTime(TimeOnly.MinValue);
            case TimeSpan t: return new DateTime(1900, 1, 1).Add(t);
            case string s:
                if (TryParseDate(s, out var r)) return r;
                throw new TsqlException(241, "Conversion failed when converting date and/or time from character string.");
            case MySqlConnector.MySqlDateTime m: return m.IsValidDateTime ? m.GetDateTime() : new DateTime(1900, 1, 1);
        }
        if (v is IConvertible && IsNumeric(v)) return new DateTime(1900, 1, 1).AddDays(Convert.ToDouble(v));
        return Convert.ToDateTime(v, Us);
    }

    public static bool IsNumeric(object v) => v is byte or sbyte or short or ushort or int or uint or long or ulong or decimal or double or float;

    public static bool ToBool(object v) => v switch
    {
        bool b => b,
        string s => s.Trim().Equals("true", StringComparison.OrdinalIgnoreCase) || (s.Trim() != "" && !s.Trim().Equals("false", StringComparison.OrdinalIgnoreCase) && decimal.Parse(s, Us) != 0),
        _ => Convert.ToDecimal(v) != 0,
    };

    public static long ToLong(object v) => v switch
    {
        bool b => b ? 1 : 0,
        decimal d => (long)decimal.Truncate(d),
        double d => (long)Math.Truncate(d),
        float f => (long)Math.Truncate(f),
        string s => long.Parse(s.Trim(), Us),
        ulong u => unchecked((long)u),
        _ => Convert.ToInt64(v),
    };

    public static string ToText(object v) => v switch
    {
        string s => s,
        bool b => b ? "1" : "0",
        DateTime d => DefaultDateText(d),
        decimal m => m.ToString(Us),
        double d => d.ToString("R", Us),
        float f => f.ToString("R", Us),
        byte[] b => Convert.ToHexString(b),
        Guid g => g.ToString().ToUpperInvariant(),
        IFormattable f => f.ToString(null, Us),
        _ => v.ToString(),
    };

    /// <summary>A datetime as text in SQL Server's default style 0 ("Jan  5 2026  9:03AM").</summary>
    public static string DefaultDateText(DateTime d)
    {
        int h = d.Hour % 12 == 0 ? 12 : d.Hour % 12;
        return $"{d.ToString("MMM", Us)} {d.Day,2} {d.Year} {h,2}:{d.Minute:00}{(d.Hour < 12 ? "AM" : "PM")}";
    }

    /// <summary>Converts a value to a SQL Server type, as an assignment or a parameter does.</summary>
    public static object Coerce(object v, SqlType t)
    {
        if (v == null || v is DBNull || t == null) return v is DBNull ? null : v;
        if (v is string blank && blank.Trim().Length == 0)
        {
            // Empty text converts to zero (and to 1900-01-01), except to decimal, as in SQL Server.
            switch (t.Kind)
            {
                case SqlKind.Bit: return false;
                case SqlKind.TinyInt: case SqlKind.SmallInt: case SqlKind.Int: return 0;
                case SqlKind.BigInt: return 0L;
                case SqlKind.Real: case SqlKind.Float: return 0d;
                case SqlKind.Money: case SqlKind.SmallMoney: return 0m;
                case SqlKind.DateTime: case SqlKind.SmallDateTime: case SqlKind.DateTime2: case SqlKind.Date: return new DateTime(1900, 1, 1);
            }
        }
        try
        {
            switch (t.Kind)
            {
                case SqlKind.Bit: return ToBool(v);
                // TinyInt and SmallInt get only the int range check here, so 300 comes back as
                // 300, where SQL Server raises an arithmetic overflow for tinyint. Text is read as
                // a decimal and then truncated, so '1.5' gives 1, where SQL Server fails to
                // convert that text to int.
                case SqlKind.TinyInt: case SqlKind.SmallInt: case SqlKind.Int: return checked((int)ToLong(v is string s0 ? decimal.Parse(s0, Us) : v));
                case SqlKind.BigInt: return ToLong(v is string s1 ? decimal.Parse(s1, Us) : v);
                case SqlKind.Real: case SqlKind.Float: return v is string s2 ? double.Parse(s2, Us) : Convert.ToDouble(v);
                case SqlKind.Decimal: case SqlKind.Money: case SqlKind.SmallMoney:
                    {
                        decimal d = v is string s3 ? decimal.Parse(s3, NumberStyles.Any, Us) : v is bool b ? (b ? 1 : 0) : Convert.ToDecimal(v);
                        return Math.Round(d, Math.Min((int)t.Scale, 28), MidpointRounding.AwayFromZero);
                    }
                case SqlKind.DateTime: case SqlKind.SmallDateTime: case SqlKind.DateTime2: return ToDateTime(v);
                case SqlKind.Date: return ToDateTime(v).Date;
                case SqlKind.Time: return v is TimeSpan ts ? ts : ToDateTime(v).TimeOfDay;
                case SqlKind.UniqueIdentifier: return v is Guid g ? g.ToString() : Guid.Parse(v.ToString()).ToString();
                case SqlKind.VarBinary: case SqlKind.Binary: case SqlKind.Image: return v as byte[] ?? System.Text.Encoding.UTF8.GetBytes(ToText(v));
                case SqlKind.Variant: return v;
                default:
                    {
                        string s = ToText(v);
                        // Longer text is cut to the type's length without an error, so 'abcdef'
                        // becomes 'abc' for a length of 3. SQL Server does the same for a variable
                        // or parameter, but an insert into a column fails with a truncation error
                        // while ANSI_WARNINGS is on.
                        if (t.Length > 0 && s.Length > t.Length) s = s.Substring(0, t.Length);
                        return s;
                    }
            }
        }
        catch (TsqlException) { throw; }
        catch (Exception)
        {
            throw new TsqlException(245, $"Conversion failed when converting the value '{ToText(v)}' to data type {t}.");
        }
    }

    /// <summary>The SQL Server type that a .NET value sent as a parameter has.</summary>
    public static SqlType TypeOf(object v) => v switch
    {
        null => new SqlType(SqlKind.NVarChar, 4000),
        bool => new SqlType(SqlKind.Bit),
        byte => new SqlType(SqlKind.TinyInt),
        short or int => new SqlType(SqlKind.Int),
        long => new SqlType(SqlKind.BigInt),
        decimal => new SqlType(SqlKind.Decimal, 0, 38, 10),
        double or float => new SqlType(SqlKind.Float),
        DateTime => new SqlType(SqlKind.DateTime),
        byte[] => new SqlType(SqlKind.VarBinary, -1),
        Guid => new SqlType(SqlKind.UniqueIdentifier),
        _ => new SqlType(SqlKind.NVarChar, -1),
    };
}

/// <summary>An error reported to the client as a SQL Server error.</summary>
public sealed class TsqlException : Exception
{
    public int Number;
    public byte Class;
    public bool AbortBatch;
    public TsqlException(int number, string message, byte cls = 16, bool abortBatch = false) : base(message)
    {
        Number = number; Class = cls; AbortBatch = abortBatch;
    }
}
