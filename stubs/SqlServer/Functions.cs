// Stands in for SQL Server's built-in functions, data type conversions and datetime rules (us_english,
// DATEFORMAT mdy by default), registered into SQLite as tds_* functions that the translated SQL calls.
// Datetimes are stored and compared as text 'yyyy-MM-dd HH:mm:ss.fff'.
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn;

static class Values
{
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

    public static string Text(object v) => v switch
    {
        null => null, string s => s, double d => FloatText(d), long l => l.ToString(Inv),
        byte[] b => Encoding.Latin1.GetString(b), _ => System.Convert.ToString(v, Inv)
    };
    public static string FloatText(double d) => d.ToString("R", Inv);

    static SqlError Failed(object v, string type) =>
        new(245, $"Conversion failed when converting the {(v is string ? "nvarchar" : "varchar")} value '{Text(v)}' to data type {type}.");

    public static bool ToBit(object v)
    {
        switch (v)
        {
            case long l: return l != 0;
            case double d: return d != 0;
            case string s:
                s = s.Trim();
                if (s.Length == 0) return false;
                if (s.Equals("true", StringComparison.OrdinalIgnoreCase)) return true;
                if (s.Equals("false", StringComparison.OrdinalIgnoreCase)) return false;
                if (double.TryParse(s, NumberStyles.Float, Inv, out var x)) return x != 0;
                throw Failed(v, "bit");
            default: throw Failed(v, "bit");
        }
    }

    public static long ToLong(object v, SqlType t)
    {
        long r;
        switch (v)
        {
            case long l: r = l; break;
            case double d: r = (long)Math.Truncate(d); break;
            case string s when s.Trim().Length == 0: r = 0; break;
            case string s when long.TryParse(s.Trim(), NumberStyles.AllowLeadingSign | NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite, Inv, out var p): r = p; break;
            default: throw Failed(v, t?.Name ?? "int");
        }
        bool fits = t?.Name switch
        {
            "tinyint" => r is >= 0 and <= 255, "smallint" => r is >= short.MinValue and <= short.MaxValue,
            "int" => r is >= int.MinValue and <= int.MaxValue, _ => true
        };
        if (!fits) throw new SqlError(8115, $"Arithmetic overflow error converting expression to data type {t.Name}.");
        return r;
    }

    public static double ToDouble(object v, SqlType t) => v switch
    {
        long l => l, double d => d,
        string s when s.Trim().Length == 0 => 0,
        string s when double.TryParse(s.Trim(), NumberStyles.Float, Inv, out var x) => x,
        _ => throw new SqlError(8114, $"Error converting data type nvarchar to {t?.Name ?? "float"}.")
    };

    public static decimal ToDecimal(object v)
    {
        try
        {
            return v switch
            {
                long l => l, double d => (decimal)d,
                string s when decimal.TryParse(s.Trim(), NumberStyles.Float, Inv, out var x) => x,
                _ => throw new SqlError(8114, "Error converting data type nvarchar to numeric.")
            };
        }
        catch (OverflowException) { throw new SqlError(8115, "Arithmetic overflow error converting expression to data type numeric."); }
    }

    /// <summary>A string literal compared with a number: the number SQL Server would convert it to.</summary>
    public static object Number(string s, SqlType t)
    {
        if (t.IsInteger) return ToLong(s, t);
        return ToDouble(s, t);
    }

    /// <summary>CAST and assignment to a typed variable: the value in the form it is kept here. No style is read
    /// (the argument stays for the RPC output values of Program.cs, which pass none).</summary>
    public static object Convert(object v, SqlType to, object style, SqlType from, string dateFormat)
    {
        if (v == null || v is DBNull) return null;
        if (to.IsString)
        {
            string s;
            if (from?.IsDate == true || from?.Name == "time") s = Dates.Text(Dates.ToDate(v, dateFormat), from);
            else if (from?.Name == "bit") s = ToBit(v) ? "1" : "0";
            else if (v is double d && from?.IsExact == true) s = d.ToString("F" + (from.Name.Contains("money") ? 2 : from.Scale), Inv);
            else if (v is long l && from?.Name is "decimal" or "numeric" && from.Scale > 0) s = ((double)l).ToString("F" + from.Scale, Inv);
            else s = Text(v);
            int n = to.Length > 0 ? to.Length : to.Length == -1 || to.Name is "text" or "ntext" ? int.MaxValue : 30;
            return s.Length > n ? s[..n] : s;
        }
        if (to.IsDate)
        {
            var d = Dates.ToDate(v, dateFormat);
            if (to.Name == "date") d = d.Date;
            if (to.Name == "smalldatetime") d = new DateTime(d.Year, d.Month, d.Day, d.Hour, d.Minute, 0).AddMinutes(d.Second >= 30 ? 1 : 0);
            return Dates.Format(d);
        }
        switch (to.Name)
        {
            case "bit": return ToBit(v) ? 1L : 0L;
            case "int": return ToLong(v, to);
            // Every other target type, such as float, decimal, bigint or smallint, returns the
            // value unchanged. So CAST('abc' AS float) gives 'abc' here, where SQL Server raises a
            // conversion error, and a double 2.7 cast to bigint stays 2.7 here instead of becoming
            // 2.
            default: return v;
        }
    }
}

static class Dates
{
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
    /// <summary>
    /// Milliseconds are kept as parsed, whereas SQL Server's datetime rounds them to .000, .003 or
    /// .007. For example, '12:00:00.001' stays .001 here but becomes .000 there.
    /// </summary>
    public static string Format(DateTime d) => d.ToString("yyyy-MM-dd HH:mm:ss.fff", Inv);
    public static SqlError Error(string s) => new(241, "Conversion failed when converting date and/or time from character string.");

    public static DateTime ToDate(object v, string dateFormat = "mdy") => v switch
    {
        string s => Parse(s, dateFormat) ?? throw Error(s),
        long l => new DateTime(1900, 1, 1).AddDays(l),
        double d => new DateTime(1900, 1, 1).AddDays(d),
        _ => throw new SqlError(206, "Operand type clash: varbinary is incompatible with datetime")
    };

    const string Time = @"(?:(\d{1,2}):(\d{1,2})(?::(\d{1,2})(?:[.:](\d{1,7}))?)?\s*([AaPp][Mm])?|(\d{1,2})\s*([AaPp][Mm]))";
    static readonly Regex Iso = new($@"^(\d{{4}})-(\d{{1,2}})-(\d{{1,2}})(?:(?:\s+|T){Time})?$");
    static readonly Regex Compact = new($@"^(\d{{4}})(\d{{2}})(\d{{2}})(?:\s+{Time})?$");
    static readonly Regex Sep = new($@"^(\d{{1,4}})([/.-])(\d{{1,2}})\2(\d{{1,4}})(?:\s+{Time})?$");
    static readonly Regex MonFirst = new($@"^([A-Za-z]{{3,9}})\.?\s+(\d{{1,2}}),?\s+(\d{{2,4}})(?:\s+{Time})?$");
    static readonly Regex DayFirst = new($@"^(\d{{1,2}})\s+([A-Za-z]{{3,9}})\.?,?\s+(\d{{2,4}})(?:\s+{Time})?$");
    static readonly Regex TimeOnly = new($@"^{Time}$");
    static readonly string[] Months = { "jan", "feb", "mar", "apr", "may", "jun", "jul", "aug", "sep", "oct", "nov", "dec" };

    /// <summary>Reads a datetime string as SQL Server does under the given DATEFORMAT (mdy for us_english).</summary>
    public static DateTime? Parse(string s, string order = "mdy")
    {
        s = s.Trim();
        if (s.Length == 0) return new DateTime(1900, 1, 1);
        Match m;
        if ((m = Iso.Match(s)).Success) return Make(m.Groups[1].Value, m.Groups[2].Value, m.Groups[3].Value, m, 4);
        if ((m = Compact.Match(s)).Success) return Make(m.Groups[1].Value, m.Groups[2].Value, m.Groups[3].Value, m, 4);
        if ((m = Sep.Match(s)).Success)
        {
            string a = m.Groups[1].Value, b = m.Groups[3].Value, c = m.Groups[4].Value;
            if (a.Length == 4) return Make(a, b, c, m, 5);
            return (order ?? "mdy") switch
            {
                "dmy" => Make(c, b, a, m, 5), "ymd" => Make(a, b, c, m, 5), "ydm" => Make(a, c, b, m, 5),
                "myd" => Make(b, a, c, m, 5), "dym" => Make(b, c, a, m, 5), _ => Make(c, a, b, m, 5)
            };
        }
        if ((m = MonFirst.Match(s)).Success) return Make(m.Groups[3].Value, Month(m.Groups[1].Value), m.Groups[2].Value, m, 4);
        if ((m = DayFirst.Match(s)).Success) return Make(m.Groups[3].Value, Month(m.Groups[2].Value), m.Groups[1].Value, m, 4);
        if ((m = TimeOnly.Match(s)).Success) return Make("1900", "1", "1", m, 1);
        return null;
    }

    static string Month(string name)
    {
        int i = Array.IndexOf(Months, name.Length >= 3 ? name[..3].ToLowerInvariant() : name);
        return i < 0 ? "0" : (i + 1).ToString(Inv);
    }

    static DateTime? Make(string y, string mo, string d, Match m, int g)
    {
        int year = int.Parse(y, Inv), month = int.Parse(mo, Inv), day = int.Parse(d, Inv);
        if (y.Length <= 2) year += year < 50 ? 2000 : 1900;
        // Any year from 1 up is accepted for every target type, while SQL Server's datetime
        // rejects years before 1753 and smalldatetime rejects years before 1900. For example,
        // '1700-01-01' converts to datetime here but fails there.
        if (year < 1 || month is < 1 or > 12 || day < 1 || day > DateTime.DaysInMonth(year, month)) return null;
        int h = 0, mi = 0, sec = 0; long ticks = 0; string ampm = null;
        if (m.Groups[g].Success)
        {
            h = int.Parse(m.Groups[g].Value, Inv); mi = int.Parse(m.Groups[g + 1].Value, Inv);
            if (m.Groups[g + 2].Success) sec = int.Parse(m.Groups[g + 2].Value, Inv);
            if (m.Groups[g + 3].Success)
            {
                string f = m.Groups[g + 3].Value;
                ticks = Frac(f, m.Value.Contains(':' + f) && !m.Value.Contains('.' + f));
            }
            if (m.Groups[g + 4].Success) ampm = m.Groups[g + 4].Value;
        }
        else if (m.Groups[g + 5].Success) { h = int.Parse(m.Groups[g + 5].Value, Inv); ampm = m.Groups[g + 6].Value; }
        if (ampm != null)
        {
            if (h is < 1 or > 12) return null;
            bool pm = ampm.StartsWith("p", StringComparison.OrdinalIgnoreCase);
            h = h % 12 + (pm ? 12 : 0);
        }
        if (h > 23 || mi > 59 || sec > 59) return null;
        return new DateTime(year, month, day, h, mi, sec).AddTicks(ticks);
    }
    // ".5" is half a second; ":5" after the seconds is 5 milliseconds, as SQL Server reads them
    static long Frac(string f, bool millis) =>
        millis ? long.Parse(f, Inv) * TimeSpan.TicksPerMillisecond : long.Parse(f.PadRight(7, '0')[..7], Inv);

    /// <summary>CAST(datetime AS varchar): style 0.</summary>
    public static string Text(DateTime d, SqlType from)
    {
        string F(string f) => d.ToString(f, Inv);
        if (from?.Name == "date") return F("yyyy-MM-dd");
        if (from?.Name == "datetime2") return F("yyyy-MM-dd HH:mm:ss.fffffff");
        if (from?.Name == "time") return F("HH:mm:ss.fffffff");
        return $"{F("MMM")} {d.Day,2} {d.Year} {(d.Hour % 12 == 0 ? 12 : d.Hour % 12),2}:{F("mm")}{(d.Hour < 12 ? "AM" : "PM")}";
    }

    /// <summary>
    /// Any part other than year and month gives the day, so DATEPART(hour, ...) returns the day of
    /// the month here rather than the hour as in SQL Server.
    /// </summary>
    public static long PartOf(string part, DateTime d) => part switch { "year" => d.Year, "month" => d.Month, _ => d.Day };
}

/// <summary>Registers the tds_* functions and the TDS collation on a SQLite connection.</summary>
static class Functions
{
    [ThreadStatic] public static SqlError LastError;

    public static void Register(SqliteConnection c, Func<string> dateFormat)
    {
        // Equality ignores case and trailing spaces, as comparisons under a case-insensitive SQL
        // Server collation do. Ordering here is by code point after case folding, though, so
        // strings holding punctuation or accented letters can sort differently from a SQL Server
        // collation.
        c.CreateCollation("TDS", (a, b) => string.Compare(a.TrimEnd(' '), b.TrimEnd(' '), StringComparison.OrdinalIgnoreCase));
        void F(string name, Func<object[], object> f) => c.CreateFunction<object>(name, args =>
        {
            for (int i = 0; i < args.Length; i++) if (args[i] is DBNull) args[i] = null;
            try { return f(args); }
            catch (SqlError e) { LastError = e; throw; }
        }, false);
        string S(object v) => Values.Text(v);
        DateTime D(object v) => Dates.ToDate(v, dateFormat());

        F("tds_now", _ => Dates.Format(DateTime.Now));
        F("tds_convert", a => Values.Convert(a[1], SqlType.Parse((string)a[0]), null, a[2] == null ? null : SqlType.Parse((string)a[2]), dateFormat()));
        F("tds_dt", a => a[0] == null ? null : Dates.Format((string)a[1] == "date" ? D(a[0]).Date : D(a[0])));
        F("tds_bit", a => a[0] == null ? null : Values.ToBit(a[0]) ? 1L : 0L);
        F("tds_datepart", a => a[1] == null ? null : Dates.PartOf((string)a[0], D(a[1])));
        F("tds_replace", a =>
        {
            if (a[0] == null || a[1] == null || a[2] == null) return null;
            string find = S(a[1]);
            return find.Length == 0 ? S(a[0]) : S(a[0]).Replace(find, S(a[2]), StringComparison.OrdinalIgnoreCase);
        });
        // T-SQL LIKE: case-insensitive for all letters, % _ [abc] [a-z] [^a], optional ESCAPE
        F("like", a => a[0] == null || a[1] == null ? null : Like(S(a[0]), a.Length > 2 ? S(a[2]) : null).IsMatch(S(a[1])) ? 1L : 0L);
    }

    static readonly Dictionary<string, Regex> likes = new();
    static Regex Like(string pattern, string escape)
    {
        string key = escape + "\0" + pattern;
        lock (likes)
        {
            if (likes.TryGetValue(key, out var r)) return r;
            var sb = new StringBuilder("^");
            for (int i = 0; i < pattern.Length; i++)
            {
                char c = pattern[i];
                if (escape != null && escape.Length == 1 && c == escape[0] && i + 1 < pattern.Length) sb.Append(Regex.Escape(pattern[++i].ToString()));
                else if (c == '%') sb.Append(".*");
                else if (c == '_') sb.Append('.');
                else if (c == '[' && pattern.IndexOf(']', i + 1) is var end and > 0)
                {
                    string set = pattern.Substring(i + 1, end - i - 1); i = end;
                    bool not = set.StartsWith('^'); if (not) set = set[1..];
                    sb.Append('[').Append(not ? "^" : "").Append(set.Replace("\\", "\\\\").Replace("[", "\\[")).Append(']');
                }
                else sb.Append(Regex.Escape(c.ToString()));
            }
            return likes[key] = new Regex(sb.Append('$').ToString(), RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.CultureInvariant);
        }
    }
}
