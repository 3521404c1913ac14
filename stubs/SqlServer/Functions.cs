// Stand-in for SQL Server: SQL Server's types, built-in functions and system tables for the small
// server that replaces Microsoft SQL Server for the Personal Tax programs. Maps declared SQL
// Server types to result-set column metadata and .NET values, registers T-SQL functions
// (tsql_add for +, LEN, CHARINDEX, CONVERT with style codes, DATEPART, DATEADD ...) on each SQLite
// connection, and fills per-connection copies of sysobjects, syscolumns, systypes, sys.* and
// INFORMATION_SCHEMA from SQLite's schema.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServerStub;

/// <summary>
/// Two layers convert between SQLite storage and what SQL Server clients expect. Types reads a
/// declared type string into column metadata, guesses metadata for computed columns from the values
/// they hold, and turns each SQLite value into the matching .NET value on the way out. Functions
/// gives the tsql_ user functions T-SQL behaviour over SQLite's long, double, string and blob
/// values. Dates travel as text: ParseDate reads them and Translator.FormatDate writes them back.
/// BuildCatalog reuses Types.Codes and Types.Parse, rebuilds the catalog tables only when SQLite's
/// schema_version changes, and refills the database list on every call.
/// </summary>
static class Types
{
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

    // SQL Server type codes (systypes.xtype) and storage lengths.
    public static readonly Dictionary<string, (int xtype, int length, int prec, int scale)> Codes = new(StringComparer.OrdinalIgnoreCase)
    {
        ["image"] = (34, 16, 0, 0), ["text"] = (35, 16, 0, 0), ["uniqueidentifier"] = (36, 16, 0, 0), ["date"] = (40, 3, 10, 0),
        ["time"] = (41, 5, 16, 7), ["datetime2"] = (42, 8, 27, 7), ["tinyint"] = (48, 1, 3, 0), ["smallint"] = (52, 2, 5, 0),
        ["int"] = (56, 4, 10, 0), ["smalldatetime"] = (58, 4, 16, 0), ["real"] = (59, 4, 24, 0), ["money"] = (60, 8, 19, 4),
        ["datetime"] = (61, 8, 23, 3), ["float"] = (62, 8, 53, 0), ["ntext"] = (99, 16, 0, 0), ["bit"] = (104, 1, 1, 0),
        ["decimal"] = (106, 17, 18, 0), ["numeric"] = (108, 17, 18, 0), ["smallmoney"] = (122, 4, 10, 4), ["bigint"] = (127, 8, 19, 0),
        ["varbinary"] = (165, 8000, 0, 0), ["varchar"] = (167, 8000, 0, 0), ["binary"] = (173, 8000, 0, 0), ["char"] = (175, 8000, 0, 0),
        ["timestamp"] = (189, 8, 0, 0), ["nvarchar"] = (231, 8000, 0, 0), ["nchar"] = (239, 8000, 0, 0), ["xml"] = (241, -1, 0, 0),
        ["sysname"] = (231, 256, 0, 0),
    };

    /// <summary>Splits "decimal(18, 2)" into ("decimal", 18, 2); -1 stands for max; 0 when absent.</summary>
    public static (string baseType, int a, int b) Parse(string decl)
    {
        var m = Regex.Match(decl.Trim(), @"^([A-Za-z_ ]+?)\s*(?:\(\s*(\w+)\s*(?:,\s*(\d+)\s*)?\))?$");
        if (!m.Success) return (decl.Trim().ToLowerInvariant(), 0, 0);
        int a = m.Groups[2].Success ? (m.Groups[2].Value.Equals("max", StringComparison.OrdinalIgnoreCase) ? -1 : int.Parse(m.Groups[2].Value)) : 0;
        int b = m.Groups[3].Success ? int.Parse(m.Groups[3].Value) : 0;
        return (m.Groups[1].Value.Trim().ToLowerInvariant(), a, b);
    }

    public static Column FromDecl(string name, string decl)
    {
        if (decl == "INTEGER") return new Column { Name = name, Type = "int", Identity = true };
        var (bt, a, b) = Parse(decl);
        var c = new Column { Name = name };
        switch (bt)
        {
            case "int": case "integer": c.Type = "int"; break;
            case "bigint": case "smallint": case "tinyint": case "bit": case "real": case "money": case "uniqueidentifier": c.Type = bt; break;
            case "smallmoney": c.Type = "money"; break;
            case "float": case "double precision": c.Type = "float"; break;
            case "decimal": case "numeric": c.Type = "decimal"; c.Precision = (byte)(a > 0 ? a : 18); c.Scale = (byte)b; break;
            // SQL Server reports date, smalldatetime, datetime2 and datetimeoffset as distinct
            // types with their own precision, while this stub reports every one of them as
            // datetime.
            case "datetime": case "smalldatetime": case "date": case "datetime2": case "datetimeoffset": c.Type = "datetime"; break;
            // SQL Server keeps char and varchar as non-Unicode types in result metadata, while
            // this stub reports them as nvarchar; an omitted length gives 1 and max gives 0.
            case "char": case "varchar": case "nchar": case "nvarchar": c.Type = "nvarchar"; c.Length = a > 0 ? a : a < 0 ? 0 : 1; break;
            // SQL Server returns time columns as time values, while this stub reports them as
            // nvarchar text.
            case "text": case "ntext": case "xml": case "time": c.Type = "nvarchar"; c.Length = 0; break;
            case "sysname": c.Type = "nvarchar"; c.Length = 128; break;
            case "binary": case "varbinary": c.Type = "varbinary"; c.Length = a > 0 ? a : a < 0 ? 0 : 1; break;
            case "image": case "timestamp": case "rowversion": c.Type = "varbinary"; c.Length = 0; break;
            default: c.Type = "nvarchar"; c.Length = 0; break;
        }
        return c;
    }

    static readonly Regex StoredDate = new(@"^\d{4}-\d{2}-\d{2}( \d{2}:\d{2}:\d{2}(\.\d+)?)?$");

    /// <summary>The type of a computed column, from the values it holds.</summary>
    public static Column Infer(string name, List<object?[]> rows, int i)
    {
        bool anyLong = false, anyDouble = false, anyText = false, anyBlob = false, allDates = true, anyValue = false, big = false;
        foreach (var row in rows)
        {
            var v = row[i];
            if (v == null) continue;
            anyValue = true;
            switch (v)
            {
                case long l: anyLong = true; if (l > int.MaxValue || l < int.MinValue) big = true; allDates = false; break;
                case double: anyDouble = true; allDates = false; break;
                case byte[]: anyBlob = true; allDates = false; break;
                default: anyText = true; if (allDates && !StoredDate.IsMatch(v.ToString()!)) allDates = false; break;
            }
        }
        var c = new Column { Name = name };
        if (!anyValue) c.Type = "int";
        else if (anyBlob) { c.Type = "varbinary"; c.Length = 0; }
        else if (anyText && !anyLong && !anyDouble && allDates) c.Type = "datetime";
        else if (anyText) { c.Type = "nvarchar"; c.Length = 4000; }
        else if (anyDouble) c.Type = "float";
        else c.Type = big ? "bigint" : "int";
        return c;
    }

    /// <summary>Turns an SQLite value into the .NET value of the column's SQL Server type.</summary>
    public static object? Out(Column c, object? v)
    {
        if (v == null || v is DBNull) return null;
        try
        {
            switch (c.Type)
            {
                case "int": return (int)ToLong(v);
                case "bigint": return ToLong(v);
                case "smallint": return (short)ToLong(v);
                case "tinyint": return (byte)ToLong(v);
                case "bit": return ToBool(v);
                case "float": case "real": return ToDouble(v);
                // Math.Round on a decimal rounds halves to even, so 2.5 at scale 0 gives 2, while
                // SQL Server rounds half away from zero and gives 3.
                case "money": case "decimal": return Math.Round(ToDecimal(v), c.Type == "money" ? 4 : c.Scale);
                case "datetime": return Functions.ParseDate(v.ToString()!) is DateTime d ? d : null;
                case "uniqueidentifier": return Guid.TryParse(v.ToString(), out var g) ? g : null;
                case "varbinary": return v is byte[] b ? b : Encoding.UTF8.GetBytes(v.ToString()!);
                default: return v is byte[] bytes ? Encoding.UTF8.GetString(bytes) : Functions.Text(v);
            }
        }
        catch (Exception e) when (e is FormatException or OverflowException or InvalidCastException) { return null; }
    }

    public static long ToLong(object v) => v switch
    {
        long l => l,
        double d => (long)Math.Truncate(d),
        string s when s.Trim() == "" => 0,
        string s when long.TryParse(s.Trim(), NumberStyles.Integer, Inv, out var l2) => l2,
        string s => (long)Math.Truncate(double.Parse(s.Trim(), Inv)),
        _ => Convert.ToInt64(v, Inv),
    };

    public static double ToDouble(object v) => v switch
    {
        double d => d,
        long l => l,
        string s when s.Trim() == "" => 0,
        string s => double.Parse(s.Trim(), Inv),
        _ => Convert.ToDouble(v, Inv),
    };

    public static decimal ToDecimal(object v) => v switch
    {
        long l => l,
        double d => (decimal)d,
        string s when s.Trim() == "" => 0,
        string s => decimal.Parse(s.Trim(), NumberStyles.Float, Inv),
        _ => Convert.ToDecimal(v, Inv),
    };

    public static bool ToBool(object v) => v switch
    {
        long l => l != 0,
        double d => d != 0,
        string s when s.Equals("true", StringComparison.OrdinalIgnoreCase) => true,
        string s when s.Equals("false", StringComparison.OrdinalIgnoreCase) || s.Trim() == "" => false,
        string s => ToDouble(s) != 0,
        _ => Convert.ToBoolean(v),
    };

    public static Column ColumnFor(object? v, string name) => v switch
    {
        int or short or byte => new Column { Name = name, Type = "int" },
        long => new Column { Name = name, Type = "bigint" },
        bool => new Column { Name = name, Type = "bit" },
        double or float => new Column { Name = name, Type = "float" },
        decimal => new Column { Name = name, Type = "decimal", Precision = 38, Scale = 10 },
        DateTime => new Column { Name = name, Type = "datetime" },
        byte[] => new Column { Name = name, Type = "varbinary", Length = 0 },
        null => new Column { Name = name, Type = "nvarchar", Length = 0 },
        _ => new Column { Name = name, Type = "nvarchar", Length = 0 },
    };
}

static class Functions
{
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
    static readonly CultureInfo Us = CultureInfo.GetCultureInfo("en-US");

    static bool Null(object? v) => v == null || v is DBNull;

    /// <summary>How SQL Server shows a number or other value as text.</summary>
    public static string Text(object v) => v switch
    {
        double d => d == Math.Floor(d) && Math.Abs(d) < 1e15 ? ((long)d).ToString(Inv) : d.ToString("0.###############", Inv),
        IFormattable f => f.ToString(null, Inv),
        _ => v.ToString() ?? "",
    };

    static readonly string[] DateFormats =
    {
        "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm", "yyyy-MM-dd", "yyyy-MM-ddTHH:mm:ss.FFFFFFF", "yyyy-MM-ddTHH:mm:ss",
        "yyyyMMdd", "yyyyMMdd HH:mm:ss", "yyyy/MM/dd", "yyyy/MM/dd HH:mm:ss", "M/d/yyyy", "M/d/yyyy H:mm:ss", "M/d/yyyy h:mm:ss tt", "M/d/yyyy HH:mm",
        "M-d-yyyy", "MMM d yyyy", "MMM d yyyy h:mmtt", "d MMM yyyy", "dd MMM yyyy HH:mm:ss", "M/d/yy",
    };

    /// <summary>Reads a date as SQL Server (us_english, mdy) would.</summary>
    public static DateTime? ParseDate(string s)
    {
        s = s.Trim();
        if (DateTime.TryParseExact(s, DateFormats, Us, DateTimeStyles.AllowWhiteSpaces, out var d)) return d;
        if (DateTime.TryParse(s, Us, DateTimeStyles.AllowWhiteSpaces, out d)) return d;
        return null;
    }

    static DateTime? Date(object? v)
    {
        if (Null(v)) return null;
        if (v is long l) return new DateTime(1900, 1, 1).AddDays(l);
        if (v is double dd) return new DateTime(1900, 1, 1).AddDays(dd);
        return ParseDate(v!.ToString()!);
    }

    static object? Num(object? v)
    {
        if (v is string s)
        {
            var t = s.Trim();
            if (t == "") return 0L;
            if (long.TryParse(t, NumberStyles.Integer, Inv, out var l)) return l;
            if (double.TryParse(t, NumberStyles.Float, Inv, out var d)) return d;
            return null;
        }
        return v;
    }

    /// <summary>T-SQL's +: numbers add, strings join; a string meeting a number is read as a number.</summary>
    public static object? Add(object? a, object? b)
    {
        if (Null(a) || Null(b)) return null;
        if (a is string sa && b is string sb) return sa + sb;
        if (a is byte[] ba && b is byte[] bb) return ba.Concat(bb).ToArray();
        var na = a is string ? Num(a) : a;
        var nb = b is string ? Num(b) : b;
        // SQL Server raises a conversion error when a non-numeric string meets a number in +,
        // while this stub joins the two values as text, so 'abc' + 1 gives abc1.
        if (na == null || nb == null) return Text(a!) + Text(b!);
        if (na is long x && nb is long y)
        {
            // SQL Server int addition fails with an overflow error past 2147483647. Here integers
            // are 64-bit, and a sum beyond long's range becomes a double instead of raising an
            // error.
            try { return checked(x + y); } catch (OverflowException) { return (double)x + y; }
        }
        return Convert.ToDouble(na, Inv) + Convert.ToDouble(nb, Inv);
    }

    public static object? Convert_(string type, object? v, long style)
    {
        if (Null(v)) return null;
        var (bt, a, b) = Types.Parse(type);
        switch (bt)
        {
            case "int": case "bigint": case "smallint": case "tinyint":
                // SQL Server rejects CONVERT(int, '1.5') with a conversion error and raises an
                // overflow for values outside the target type. This stub truncates any string that
                // double.TryParse accepts toward zero ('1.9' gives 1) and never checks the range.
                return v is string s0 && s0.Trim() != "" && !double.TryParse(s0.Trim(), NumberStyles.Float, Inv, out _) ? throw new InvalidCastException($"Conversion failed when converting the varchar value '{s0}' to data type int.") : Types.ToLong(v!);
            case "bit": return Types.ToBool(v!) ? 1L : 0L;
            case "float": case "real": return Types.ToDouble(v!);
            // Rounding to the scale uses the same half-to-even rule as Out, and the result is
            // returned as a double, so the exact decimal that SQL Server would give is not kept.
            case "decimal": case "numeric": return (double)Math.Round(Types.ToDecimal(v!), b);
            case "money": case "smallmoney": return (double)Math.Round(Types.ToDecimal(v!), 4);
            case "datetime": case "smalldatetime": case "date": case "datetime2":
            {
                var d = Date(v);
                if (d == null) return null;
                return Translator.FormatDate(bt == "date" ? d.Value.Date : d.Value);
            }
            case "char": case "varchar": case "nchar": case "nvarchar": case "text": case "ntext":
            {
                string s;
                // A style is applied only to strings shaped like stored dates. Without a style the
                // stored text is returned unchanged, while SQL Server's default datetime-to-text
                // form is mon dd yyyy hh:miAM.
                if (v is string str && style != -1 && LooksStoredDate(str)) s = FormatStyle(ParseDate(str)!.Value, style);
                else if (v is string str2) s = str2;
                else s = Text(v!);
                if (a > 0 && s.Length > a) s = s.Substring(0, a);
                if (a == 0 && bt is "varchar" or "nvarchar" or "char" or "nchar" && s.Length > 30) s = s.Substring(0, 30);
                return s;
            }
            default: return v;
        }
    }

    static bool LooksStoredDate(string s) => Regex.IsMatch(s, @"^\d{4}-\d{2}-\d{2}( \d{2}:\d{2}:\d{2}(\.\d+)?)?$");

    static string FormatStyle(DateTime d, long style) => style switch
    {
        1 => d.ToString("MM/dd/yy", Inv), 101 => d.ToString("MM/dd/yyyy", Inv),
        2 => d.ToString("yy.MM.dd", Inv), 102 => d.ToString("yyyy.MM.dd", Inv),
        3 => d.ToString("dd/MM/yy", Inv), 103 => d.ToString("dd/MM/yyyy", Inv),
        4 => d.ToString("dd.MM.yy", Inv), 104 => d.ToString("dd.MM.yyyy", Inv),
        5 => d.ToString("dd-MM-yy", Inv), 105 => d.ToString("dd-MM-yyyy", Inv),
        6 => d.ToString("dd MMM yy", Inv), 106 => d.ToString("dd MMM yyyy", Inv),
        7 => d.ToString("MMM dd, yy", Inv), 107 => d.ToString("MMM dd, yyyy", Inv),
        8 or 108 => d.ToString("HH:mm:ss", Inv),
        10 => d.ToString("MM-dd-yy", Inv), 110 => d.ToString("MM-dd-yyyy", Inv),
        11 => d.ToString("yy/MM/dd", Inv), 111 => d.ToString("yyyy/MM/dd", Inv),
        12 => d.ToString("yyMMdd", Inv), 112 => d.ToString("yyyyMMdd", Inv),
        20 or 120 => d.ToString("yyyy-MM-dd HH:mm:ss", Inv),
        21 or 121 => d.ToString("yyyy-MM-dd HH:mm:ss.fff", Inv),
        126 => d.ToString("yyyy-MM-ddTHH:mm:ss.fff", Inv),
        _ => d.ToString("MMM d yyyy h:mmtt", Inv),
    };

    static string Unit(string u) => u.ToLowerInvariant() switch
    {
        "yy" or "yyyy" or "year" => "year", "qq" or "q" or "quarter" => "quarter", "mm" or "m" or "month" => "month",
        "dy" or "y" or "dayofyear" => "dayofyear", "dd" or "d" or "day" => "day", "wk" or "ww" or "week" => "week",
        "dw" or "w" or "weekday" => "weekday", "hh" or "hour" => "hour", "mi" or "n" or "minute" => "minute",
        "ss" or "s" or "second" => "second", "ms" or "millisecond" => "millisecond", _ => u.ToLowerInvariant(),
    };

    static object? DatePart(string unit, object? v)
    {
        var d = Date(v);
        if (d == null) return null;
        var x = d.Value;
        return Unit(unit) switch
        {
            "year" => x.Year, "quarter" => (x.Month - 1) / 3 + 1, "month" => x.Month, "dayofyear" => x.DayOfYear, "day" => x.Day,
            "week" => Us.Calendar.GetWeekOfYear(x, CalendarWeekRule.FirstDay, DayOfWeek.Sunday), "weekday" => (int)x.DayOfWeek + 1,
            "hour" => x.Hour, "minute" => x.Minute, "second" => x.Second, "millisecond" => x.Millisecond, _ => (object?)null,
        };
    }

    static object? DateAdd(string unit, object? n, object? v)
    {
        var d = Date(v);
        if (d == null || Null(n)) return null;
        long k = Types.ToLong(n!);
        var x = d.Value;
        x = Unit(unit) switch
        {
            "year" => x.AddYears((int)k), "quarter" => x.AddMonths((int)k * 3), "month" => x.AddMonths((int)k),
            "week" => x.AddDays(7 * k), "hour" => x.AddHours(k), "minute" => x.AddMinutes(k), "second" => x.AddSeconds(k),
            "millisecond" => x.AddMilliseconds(k), _ => x.AddDays(k),
        };
        return Translator.FormatDate(x);
    }

    static object? DateDiff(string unit, object? a, object? b)
    {
        var x = Date(a); var y = Date(b);
        if (x == null || y == null) return null;
        var p = x.Value; var q = y.Value;
        // SQL Server's DATEDIFF counts unit boundaries crossed, so hour from 00:59 to 01:00 gives
        // 1. The hour, minute, second and millisecond branches here measure elapsed time instead
        // and give 0 for that pair.
        return Unit(unit) switch
        {
            "year" => (long)(q.Year - p.Year),
            "quarter" => (long)((q.Year - p.Year) * 4 + ((q.Month - 1) / 3 - (p.Month - 1) / 3)),
            "month" => (long)((q.Year - p.Year) * 12 + q.Month - p.Month),
            "week" => (long)Math.Floor((q.Date.AddDays(-(int)q.DayOfWeek) - p.Date.AddDays(-(int)p.DayOfWeek)).TotalDays / 7),
            "hour" => (long)Math.Floor((q - p).TotalHours),
            "minute" => (long)Math.Floor((q - p).TotalMinutes),
            "second" => (long)(q - p).TotalSeconds,
            "millisecond" => (long)(q - p).TotalMilliseconds,
            _ => (long)(q.Date - p.Date).TotalDays,
        };
    }

    static object? Str(object?[] a)
    {
        if (Null(a[0])) return null;
        int len = a.Length > 1 && !Null(a[1]) ? (int)Types.ToLong(a[1]!) : 10;
        int dec = a.Length > 2 && !Null(a[2]) ? (int)Types.ToLong(a[2]!) : 0;
        var s = Math.Round(Types.ToDouble(a[0]!), dec, MidpointRounding.AwayFromZero).ToString("F" + dec, Inv);
        return s.Length > len ? new string('*', len) : s.PadLeft(len);
    }

    public static void Register(SqliteConnection c)
    {
        c.CreateFunction("tsql_add", (object? a, object? b) => Add(a, b));
        c.CreateFunction("tsql_len", (object? s) => Null(s) ? null : (object)(long)Text(s!).TrimEnd(' ').Length);
        c.CreateFunction("tsql_charindex", (object?[] a) =>
        {
            if (Null(a[0]) || Null(a[1])) return null;
            int start = a.Length > 2 && !Null(a[2]) ? Math.Max(1, (int)Types.ToLong(a[2]!)) : 1;
            string s = Text(a[1]!);
            if (start > s.Length + 1) return 0L;
            return (object)(long)(s.IndexOf(Text(a[0]!), start - 1, StringComparison.OrdinalIgnoreCase) + 1);
        });
        c.CreateFunction("tsql_left", (object? s, object? n) => Null(s) || Null(n) ? null : (object)new string(Text(s!).Take((int)Math.Max(0, Types.ToLong(n!))).ToArray()));
        c.CreateFunction("tsql_right", (object? s, object? n) =>
        {
            if (Null(s) || Null(n)) return null;
            var t = Text(s!); int k = (int)Math.Min(t.Length, Math.Max(0, Types.ToLong(n!)));
            return (object)t.Substring(t.Length - k);
        });
        c.CreateFunction("tsql_isdate", (object? v) => !Null(v) && v is string && Date(v) != null ? 1L : 0L);
        c.CreateFunction("tsql_isnumeric", (object? v) => Null(v) ? 0L : v is string s ? (double.TryParse(s.Trim(), NumberStyles.Any, Inv, out _) && s.Trim() != "" ? 1L : 0L) : 1L);
        c.CreateFunction("tsql_str", (object?[] a) => Str(a));
        c.CreateFunction("tsql_space", (object? n) => Null(n) ? null : new string(' ', (int)Math.Max(0, Types.ToLong(n!))));
        c.CreateFunction("tsql_replicate", (object? s, object? n) => Null(s) || Null(n) ? null : string.Concat(Enumerable.Repeat(Text(s!), (int)Math.Max(0, Types.ToLong(n!)))));
        c.CreateFunction("tsql_newid", () => Guid.NewGuid().ToString().ToUpperInvariant(), false);
        c.CreateFunction("tsql_ceiling", (object? v) => Null(v) ? null : Num(v) is long l ? l : (object)Math.Ceiling(Types.ToDouble(v!)));
        c.CreateFunction("tsql_floor", (object? v) => Null(v) ? null : Num(v) is long l ? l : (object)Math.Floor(Types.ToDouble(v!)));
        // SQL Server's POWER returns the type of its first argument, so POWER(2, 0.5) gives 1 for
        // an int, while this stub always returns a double (1.414…).
        c.CreateFunction("tsql_power", (object? a, object? b) => Null(a) || Null(b) ? null : (object)Math.Pow(Types.ToDouble(a!), Types.ToDouble(b!)));
        c.CreateFunction("tsql_sqrt", (object? a) => Null(a) ? null : (object)Math.Sqrt(Types.ToDouble(a!)));
        c.CreateFunction("tsql_square", (object? a) => Null(a) ? null : (object)(Types.ToDouble(a!) * Types.ToDouble(a!)));
        c.CreateFunction("tsql_reverse", (object? s) => Null(s) ? null : new string(Text(s!).Reverse().ToArray()));
        c.CreateFunction("tsql_stuff", (object?[] a) =>
        {
            if (a.Any(Null)) return null;
            var s = Text(a[0]!); int st = (int)Types.ToLong(a[1]!) - 1, n = (int)Types.ToLong(a[2]!);
            // SQL Server's STUFF returns NULL when the start is beyond the string's length. Here a
            // start one past the end still appends, so STUFF('abc', 4, 0, 'x') gives abcx.
            if (st < 0 || st > s.Length) return null;
            return (object)(s.Substring(0, st) + Text(a[3]!) + s.Substring(Math.Min(s.Length, st + n)));
        });
        c.CreateFunction("tsql_patindex", (object? p, object? s) =>
        {
            if (Null(p) || Null(s)) return null;
            var rx = "^" + Regex.Escape(Text(p!)).Replace("%", ".*").Replace("_", ".").Replace(@"\[", "[") + "$";
            var t = Text(s!);
            for (int i = 0; i < t.Length; i++)
                if (Regex.IsMatch(t.Substring(i), rx.TrimStart('^').StartsWith(".*") ? "^" + rx.Substring(3) : rx, RegexOptions.IgnoreCase)) return (object)(long)(i + 1);
            return 0L;
        });
        c.CreateFunction("tsql_eomonth", (object? v) => Date(v) is DateTime d ? Translator.FormatDate(new DateTime(d.Year, d.Month, DateTime.DaysInMonth(d.Year, d.Month))) : null);
        c.CreateFunction("tsql_datepart", (string u, object? v) => DatePart(u, v) is int i ? (object)(long)i : null);
        c.CreateFunction("tsql_datename", (string u, object? v) =>
        {
            var d = Date(v);
            if (d == null) return null;
            return Unit(u) switch { "month" => d.Value.ToString("MMMM", Inv), "weekday" => d.Value.ToString("dddd", Inv), _ => (object?)Text(Convert.ToInt64(DatePart(u, v))) };
        });
        c.CreateFunction("tsql_dateadd", (string u, object? n, object? v) => DateAdd(u, n, v));
        c.CreateFunction("tsql_datediff", (string u, object? a, object? b) => DateDiff(u, a, b));
        c.CreateFunction("tsql_convert", (object?[] a) => Convert_((string)a[0]!, a[1], a.Length > 2 && !Null(a[2]) ? Types.ToLong(a[2]!) : -1));
    }
}

sealed partial class Session
{
    /// <summary>Fills this connection's temp copies of SQL Server's system tables from SQLite's schema.</summary>
    void BuildCatalog()
    {
        long version;
        using (var cmd = conn.CreateCommand()) { cmd.CommandText = "PRAGMA main.schema_version"; version = (long)cmd.ExecuteScalar()!; }
        if (version != catalogVersion)
        {
            catalogVersion = version;
            Exec(@"DROP TABLE IF EXISTS temp.__sysobjects; DROP TABLE IF EXISTS temp.__syscolumns; DROP TABLE IF EXISTS temp.__systypes;
DROP TABLE IF EXISTS temp.__sys_objects; DROP TABLE IF EXISTS temp.__sys_tables; DROP TABLE IF EXISTS temp.__sys_columns; DROP TABLE IF EXISTS temp.__sys_types;
DROP TABLE IF EXISTS temp.__is_tables; DROP TABLE IF EXISTS temp.__is_columns; DROP TABLE IF EXISTS temp.__is_views; DROP TABLE IF EXISTS temp.__sysindexes;
CREATE TEMP TABLE __sysobjects (name nvarchar(128) COLLATE NOCASE, id int, xtype char(2) COLLATE NOCASE, uid smallint, info smallint, status int, base_schema_ver int, replinfo int, parent_obj int, crdate datetime, ftcatid smallint, schema_ver int, stats_schema_ver int, type char(2) COLLATE NOCASE, userstat smallint, sysstat smallint, indexdel smallint, refdate datetime, version int, deltrig int, instrig int, updtrig int, seltrig int, category int, cache smallint);
CREATE TEMP TABLE __syscolumns (name nvarchar(128) COLLATE NOCASE, id int, xtype tinyint, typestat tinyint, xusertype smallint, length smallint, xprec tinyint, xscale tinyint, colid smallint, xoffset smallint, bitpos tinyint, reserved tinyint, colstat smallint, cdefault int, domain int, number smallint, colorder smallint, autoval varbinary(8000), offset smallint, collationid int, language int, status tinyint, type tinyint, usertype smallint, printfmt varchar(255), prec smallint, scale int, iscomputed int, isoutparam int, isnullable int, collation nvarchar(128));
CREATE TEMP TABLE __systypes (name nvarchar(128) COLLATE NOCASE, xtype tinyint, status tinyint, xusertype smallint, length smallint, xprec tinyint, xscale tinyint, tdefault int, domain int, uid smallint, reserved smallint, collationid int, usertype smallint, variable bit, allownulls bit, type tinyint, printfmt varchar(255), prec smallint, scale tinyint, collation nvarchar(128));
CREATE TEMP TABLE __sys_objects (name nvarchar(128) COLLATE NOCASE, object_id int, principal_id int, schema_id int, parent_object_id int, type char(2) COLLATE NOCASE, type_desc nvarchar(60) COLLATE NOCASE, create_date datetime, modify_date datetime, is_ms_shipped bit, is_published bit, is_schema_published bit);
CREATE TEMP TABLE __sys_tables (name nvarchar(128) COLLATE NOCASE, object_id int, principal_id int, schema_id int, parent_object_id int, type char(2) COLLATE NOCASE, type_desc nvarchar(60) COLLATE NOCASE, create_date datetime, modify_date datetime, is_ms_shipped bit);
CREATE TEMP TABLE __sys_columns (object_id int, name nvarchar(128) COLLATE NOCASE, column_id int, system_type_id tinyint, user_type_id int, max_length smallint, precision tinyint, scale tinyint, collation_name nvarchar(128), is_nullable bit, is_identity bit, is_computed bit, default_object_id int);
CREATE TEMP TABLE __sys_types (name nvarchar(128) COLLATE NOCASE, system_type_id tinyint, user_type_id int, schema_id int, max_length smallint, precision tinyint, scale tinyint, is_nullable bit, is_user_defined bit);
CREATE TEMP TABLE __is_tables (TABLE_CATALOG nvarchar(128), TABLE_SCHEMA nvarchar(128) COLLATE NOCASE, TABLE_NAME nvarchar(128) COLLATE NOCASE, TABLE_TYPE varchar(10) COLLATE NOCASE);
CREATE TEMP TABLE __is_views (TABLE_CATALOG nvarchar(128), TABLE_SCHEMA nvarchar(128) COLLATE NOCASE, TABLE_NAME nvarchar(128) COLLATE NOCASE, VIEW_DEFINITION nvarchar(4000));
CREATE TEMP TABLE __is_columns (TABLE_CATALOG nvarchar(128), TABLE_SCHEMA nvarchar(128) COLLATE NOCASE, TABLE_NAME nvarchar(128) COLLATE NOCASE, COLUMN_NAME nvarchar(128) COLLATE NOCASE, ORDINAL_POSITION int, COLUMN_DEFAULT nvarchar(4000), IS_NULLABLE varchar(3), DATA_TYPE nvarchar(128) COLLATE NOCASE, CHARACTER_MAXIMUM_LENGTH int, CHARACTER_OCTET_LENGTH int, NUMERIC_PRECISION tinyint, NUMERIC_PRECISION_RADIX smallint, NUMERIC_SCALE int, DATETIME_PRECISION smallint, CHARACTER_SET_NAME nvarchar(128), COLLATION_NAME nvarchar(128));
CREATE TEMP TABLE __sysindexes (id int, name nvarchar(128) COLLATE NOCASE, indid smallint, rows int);");
            var objects = new List<(long rowid, string type, string name)>();
            using (var cmd = conn.CreateCommand())
            {
                cmd.CommandText = "SELECT rowid, type, name FROM main.sqlite_master WHERE type IN ('table','view') AND name NOT LIKE 'sqlite_%' AND name NOT LIKE '\\_\\_%' ESCAPE '\\' ORDER BY rowid";
                using var r = cmd.ExecuteReader();
                while (r.Read()) objects.Add((r.GetInt64(0), r.GetString(1), r.GetString(2)));
            }
            // Every object's create and modify dates come from the database file's creation time,
            // while SQL Server records each object's own dates.
            var crdate = Translator.FormatDate(File.GetCreationTime(conn.DataSource));
            Exec("SAVEPOINT catalog");
            var ins = conn.CreateCommand();
            void Insert(string table, params object?[] values)
            {
                ins.CommandText = $"INSERT INTO temp.{table} VALUES ({string.Join(",", values.Select((_, i) => "@p" + i))})";
                ins.Parameters.Clear();
                for (int i = 0; i < values.Length; i++) ins.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
                ins.ExecuteNonQuery();
            }
            foreach (var (bt, code) in Types.Codes)
            {
                if (bt == "sysname") continue;
                bool variable = bt is "varchar" or "nvarchar" or "varbinary";
                Insert("__systypes", bt, code.xtype, 0, code.xtype, code.length, code.prec, code.scale, 0, 0, 4, 0, 0, 0, variable ? 1 : 0, 1, code.xtype, null, code.prec, code.scale, null);
                Insert("__sys_types", bt, code.xtype, code.xtype, 4, code.length, code.prec, code.scale, 1, 0);
            }
            long nextId = 2_000_000_000;
            foreach (var (rowid, type, name) in objects)
            {
                long id = rowid * 1000 + 5;
                bool view = type == "view";
                Insert("__sysobjects", name, id, view ? "V" : "U", 1, 0, 0, 0, 0, 0, crdate, 0, 0, 0, view ? "V" : "U", 0, 0, 0, crdate, 0, 0, 0, 0, 0, 0, 0);
                Insert("__sys_objects", name, id, null, 1, 0, view ? "V" : "U", view ? "VIEW" : "USER_TABLE", crdate, crdate, 0, 0, 0);
                if (!view) Insert("__sys_tables", name, id, null, 1, 0, "U", "USER_TABLE", crdate, crdate, 0);
                Insert(view ? "__is_views" : "__is_tables", view ? new object?[] { DatabaseName, "dbo", name, null } : new object?[] { DatabaseName, "dbo", name, "BASE TABLE" });
                var cols = TableCols(name) ?? new List<ColInfo>();
                if (!view && (cols.Any(c => c.Pk && !c.Identity) || HasPkObject(name)))
                {
                    Insert("__sysobjects", "PK_" + name, nextId, "PK", 1, 0, 0, 0, 0, id, crdate, 0, 0, 0, "K", 0, 0, 0, crdate, 0, 0, 0, 0, 0, 0, 0);
                    Insert("__sys_objects", "PK_" + name, nextId++, null, 1, id, "PK", "PRIMARY_KEY_CONSTRAINT", crdate, crdate, 0, 0, 0);
                }
                int colid = 0;
                foreach (var c in cols)
                {
                    colid++;
                    var (bt, a, b) = c.Identity ? ("int", 0, 0) : Types.Parse(c.Decl);
                    if (bt == "integer") bt = "int";
                    if (bt == "double precision") bt = "float";
                    (int xtype, int length, int prec, int scale) code = Types.Codes.TryGetValue(bt, out var cc) ? cc : (231, -1, 0, 0);
                    int length = code.length, prec = code.prec, scale = code.scale;
                    bool unicode = bt is "nvarchar" or "nchar";
                    if (bt is "varchar" or "char" or "nvarchar" or "nchar" or "varbinary" or "binary")
                        length = a < 0 ? -1 : (a == 0 ? 1 : a) * (unicode ? 2 : 1);
                    if (bt is "decimal" or "numeric") { prec = a > 0 ? a : 18; scale = b; length = prec <= 9 ? 5 : prec <= 19 ? 9 : prec <= 28 ? 13 : 17; }
                    long defaultId = 0;
                    if (c.Default != null)
                    {
                        defaultId = nextId++;
                        Insert("__sysobjects", "DF_" + name + "_" + c.Name, defaultId, "D", 1, 0, 0, 0, 0, id, crdate, 0, 0, 0, "D", 0, 0, 0, crdate, 0, 0, 0, 0, 0, 0, 0);
                        Insert("__sys_objects", "DF_" + name + "_" + c.Name, defaultId, null, 1, id, "D", "DEFAULT_CONSTRAINT", crdate, crdate, 0, 0, 0);
                    }
                    bool text = Translator.TextTypes.Contains(bt);
                    string? collation = text ? "SQL_Latin1_General_CP1_CI_AS" : null;
                    bool nullable = !c.NotNull && !c.Identity;
                    Insert("__syscolumns", c.Name, id, code.xtype, 0, code.xtype, length, prec, scale, colid, 0, 0, 0, c.Identity ? 1 : 0, defaultId, 0, 0, colid, null, 0, null, 0,
                        (c.Identity ? 0x80 : 0) | (nullable ? 8 : 0), code.xtype, 0, null, prec, scale, 0, 0, nullable ? 1 : 0, collation);
                    Insert("__sys_columns", id, c.Name, colid, code.xtype, code.xtype, length, prec, scale, collation, nullable ? 1 : 0, c.Identity ? 1 : 0, 0, defaultId);
                    bool charType = bt is "varchar" or "char" or "nvarchar" or "nchar" or "text" or "ntext" or "varbinary" or "binary" or "image";
                    bool numType = bt is "int" or "bigint" or "smallint" or "tinyint" or "decimal" or "numeric" or "float" or "real" or "money" or "smallmoney";
                    int? charLen = charType ? (length < 0 || bt is "text" or "ntext" or "image" ? (bt is "text" or "ntext" or "image" ? int.MaxValue : -1) : length / (unicode ? 2 : 1)) : null;
                    Insert("__is_columns", DatabaseName, "dbo", name, c.Name, colid, c.Default == null ? null : "(" + c.Default.Trim('(', ')') + ")", nullable ? "YES" : "NO", bt,
                        charLen, charLen == null ? null : (charLen < 0 ? -1 : charLen == int.MaxValue ? int.MaxValue : length), numType ? prec : null, numType ? (bt is "float" or "real" ? 2 : 10) : null,
                        numType ? scale : null, bt is "datetime" or "smalldatetime" ? (bt == "datetime" ? 3 : 0) : null, null, collation);
                }
            }
            Exec("RELEASE catalog");
            ins.Dispose();
        }
        // The list of databases changes without a schema change: rebuilt every time.
        Exec(@"DROP TABLE IF EXISTS temp.__sysdatabases;
CREATE TEMP TABLE __sysdatabases (name nvarchar(128) COLLATE NOCASE, dbid smallint, database_id int, sid varbinary(85), mode smallint, status int, status2 int, crdate datetime, create_date datetime, reserved datetime, category int, cmptlevel tinyint, compatibility_level tinyint, filename nvarchar(260), version smallint, state tinyint, state_desc nvarchar(60), owner_sid varbinary(85))");
        int dbid = 4;
        using var ins2 = conn.CreateCommand();
        var names = new List<string> { "master", "tempdb", "model", "msdb" };
        names.AddRange(DbFiles.Names(options).Where(n => !names.Contains(n, StringComparer.OrdinalIgnoreCase)));
        int k = 0;
        foreach (var n in names)
        {
            var f = DbFiles.Find(options, n);
            dbid = ++k;
            var cr = Translator.FormatDate(f != null ? File.GetCreationTime(f) : new DateTime(2003, 4, 8, 9, 13, 36));
            ins2.CommandText = "INSERT INTO temp.__sysdatabases VALUES (@n, @id, @id, NULL, 0, 0, 0, @cr, @cr, @cr, 0, 110, 110, @f, 706, 0, 'ONLINE', NULL)";
            ins2.Parameters.Clear();
            ins2.Parameters.AddWithValue("@n", n);
            ins2.Parameters.AddWithValue("@id", dbid);
            ins2.Parameters.AddWithValue("@cr", cr);
            ins2.Parameters.AddWithValue("@f", (object?)f ?? DBNull.Value);
            ins2.ExecuteNonQuery();
        }
    }
}
