// Stands in for the wire side of Microsoft SQL Server: the TDS 7.4 packets and tokens (as described in
// the public [MS-TDS] specification) that System.Data.SqlClient of Mono 6.8 sends and expects.
// Only what that client uses: PRELOGIN, LOGIN7, SQL batch, RPC, transaction manager and attention
// requests; LOGINACK, ENVCHANGE, COLMETADATA, ROW, DONE*, ERROR/INFO, RETURNSTATUS and RETURNVALUE tokens.
using System.Buffers.Binary;
using System.Globalization;
using System.Net.Sockets;
using System.Numerics;
using System.Text;

namespace SqlServerStandIn;

/// <summary>An error that reaches the client as an ERROR token (and so as SqlException).</summary>
sealed class SqlError : Exception
{
    public readonly int Number, Class;
    public readonly bool Statement; // true: only the statement fails, the batch goes on (as SQL Server does for constraints)
    public SqlError(int number, string message, int cls = 16, bool statement = false) : base(message)
    { Number = number; Class = cls; Statement = statement; }
}

/// <summary>A SQL Server data type: base name plus length (-1 = max), precision and scale.</summary>
sealed class SqlType
{
    public string Name; public int Length; public byte Precision, Scale;
    public SqlType(string name, int length = 0, int precision = 0, int scale = 0)
    { Name = name; Length = length; Precision = (byte)precision; Scale = (byte)scale; }

    public static readonly SqlType Int = new("int"), BigInt = new("bigint"), Bit = new("bit"), Float = new("float"),
        DateTime = new("datetime"), NVarChar = new("nvarchar", 4000), VarBinary = new("varbinary", -1);

    // the types db/schema.sql declares and the types the client sends (TypedValue)
    static readonly HashSet<string> Known = new(StringComparer.OrdinalIgnoreCase) {
        "tinyint","smallint","int","bigint","bit","decimal","numeric","money","smallmoney","float","real",
        "datetime","smalldatetime","datetime2","date","time","varchar","nvarchar","text","ntext","varbinary","image",
        "uniqueidentifier" };

    /// <summary>Parses "NVARCHAR(50)", "decimal(18, 2)", "int", "varchar(max)"; SQLite names too. Null if unknown.</summary>
    public static SqlType Parse(string decl)
    {
        if (string.IsNullOrWhiteSpace(decl)) return null;
        string s = decl.Trim(), args = null;
        int p = s.IndexOf('(');
        if (p >= 0) { args = s.Substring(p + 1).TrimEnd(')', ' '); s = s.Substring(0, p).Trim(); }
        s = s.Trim('[', ']').ToLowerInvariant();
        if (s == "integer") s = "int";
        if (!Known.Contains(s)) return s == "blob" ? VarBinary : null;
        var a = (args ?? "").Split(',', StringSplitOptions.TrimEntries | StringSplitOptions.RemoveEmptyEntries);
        int A(int i, int d) => i < a.Length && int.TryParse(a[i], out var v) ? v : d;
        switch (s)
        {
            case "decimal": case "numeric": return new SqlType(s, 17, A(0, 18), A(1, 0));
            case "varchar": case "nvarchar": case "varbinary":
                return new SqlType(s, a.Length > 0 && a[0].Equals("max", StringComparison.OrdinalIgnoreCase) ? -1 : A(0, 0));
            case "text": case "ntext": case "image": return new SqlType(s, -1);
            case "float": return new SqlType(A(0, 53) <= 24 ? "real" : "float");
            default: return new SqlType(s);
        }
    }

    public bool IsString => Name is "varchar" or "nvarchar" or "text" or "ntext";
    public bool IsBinary => Name is "varbinary" or "image";
    public bool IsDate => Name is "datetime" or "smalldatetime" or "datetime2" or "date";
    public bool IsInteger => Name is "tinyint" or "smallint" or "int" or "bigint";
    public bool IsNumber => IsInteger || Name is "bit" or "decimal" or "numeric" or "money" or "smallmoney" or "float" or "real";
    public bool IsExact => Name is "decimal" or "numeric" or "money" or "smallmoney";
    public override string ToString() => Name switch
    {
        "decimal" or "numeric" => $"{Name}({Precision},{Scale})",
        _ when IsString && Name is not ("text" or "ntext") || Name is "varbinary" =>
            Length == -1 ? Name + "(max)" : Length > 0 ? $"{Name}({Length})" : Name,
        _ => Name
    };
}

/// <summary>Reads and writes TDS messages (packets of at most PacketSize bytes, header of 8 bytes).</summary>
sealed class TdsStream
{
    readonly NetworkStream s;
    public int PacketSize = 4096;
    public TdsStream(NetworkStream stream) { s = stream; }

    void Fill(byte[] b, int n)
    {
        for (int o = 0; o < n;) { int r = s.Read(b, o, n - o); if (r <= 0) throw new EndOfStreamException(); o += r; }
    }

    /// <summary>One whole message: packet type, status of its first packet (for the reset flag), payload.</summary>
    public (byte type, byte status, byte[] data) Read()
    {
        var ms = new MemoryStream(); var h = new byte[8]; byte type = 0, status0 = 0; bool first = true;
        while (true)
        {
            Fill(h, 8);
            int len = BinaryPrimitives.ReadUInt16BigEndian(h.AsSpan(2));
            var body = new byte[len - 8]; Fill(body, body.Length); ms.Write(body);
            if (first) { type = h[0]; status0 = h[1]; first = false; }
            if ((h[1] & 1) != 0) return (type, status0, ms.ToArray());
        }
    }

    public void Write(byte type, byte[] data)
    {
        int max = PacketSize - 8, o = 0; byte id = 1;
        do
        {
            int n = Math.Min(max, data.Length - o);
            var p = new byte[n + 8];
            p[0] = type; p[1] = (byte)(o + n >= data.Length ? 1 : 0);
            BinaryPrimitives.WriteUInt16BigEndian(p.AsSpan(2), (ushort)(n + 8));
            p[6] = id++;
            Array.Copy(data, o, p, 8, n); s.Write(p); o += n;
        } while (o < data.Length);
        s.Flush();
    }
}

/// <summary>Reads the little-endian fields of a request payload.</summary>
sealed class TdsReader
{
    readonly byte[] b; public int Pos;
    public TdsReader(byte[] data, int pos = 0) { b = data; Pos = pos; }
    public bool More => Pos < b.Length;
    public byte U8() => b[Pos++];
    public ushort U16() { var v = BinaryPrimitives.ReadUInt16LittleEndian(b.AsSpan(Pos)); Pos += 2; return v; }
    public int I32() { var v = BinaryPrimitives.ReadInt32LittleEndian(b.AsSpan(Pos)); Pos += 4; return v; }
    public uint U32() => (uint)I32();
    public long I64() { var v = BinaryPrimitives.ReadInt64LittleEndian(b.AsSpan(Pos)); Pos += 8; return v; }
    public byte[] Bytes(int n) { var r = b.AsSpan(Pos, n).ToArray(); Pos += n; return r; }
    public string Ucs2(int chars) { var r = Encoding.Unicode.GetString(b, Pos, chars * 2); Pos += chars * 2; return r; }
    public string BVarChar() => Ucs2(U8());
    public string UsVarChar() => Ucs2(U16());
    public void SkipAllHeaders() { int total = BinaryPrimitives.ReadInt32LittleEndian(b.AsSpan(Pos)); Pos += total; }

    /// <summary>Reads one RPC parameter's TYPE_INFO and value. Returns the type and a SQLite-friendly value.</summary>
    public (SqlType type, object value) TypedValue()
    {
        byte t = U8();
        switch (t)
        {
            case 0x1F: return (SqlType.Int, null);
            case 0x30: return (new("tinyint"), (long)U8());
            case 0x32: return (SqlType.Bit, (long)U8());
            case 0x34: return (new("smallint"), (long)(short)U16());
            case 0x38: return (SqlType.Int, (long)I32());
            case 0x7F: return (SqlType.BigInt, I64());
            case 0x3B: return (new("real"), (double)BitConverter.Int32BitsToSingle(I32()));
            case 0x3E: return (SqlType.Float, BitConverter.Int64BitsToDouble(I64()));
            case 0x3C: return (new("money"), Money(8));
            case 0x7A: return (new("smallmoney"), Money(4));
            case 0x3D: return (SqlType.DateTime, DateValue(8));
            case 0x3A: return (new("smalldatetime"), DateValue(4));
            case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24:
            {
                byte max = U8(); byte n = U8();
                SqlType ty = t switch
                {
                    0x26 => max switch { 1 => new("tinyint"), 2 => new("smallint"), 8 => SqlType.BigInt, _ => SqlType.Int },
                    0x68 => SqlType.Bit, 0x6D => max == 4 ? new("real") : SqlType.Float,
                    0x6E => max == 4 ? new("smallmoney") : new("money"),
                    0x6F => max == 4 ? new("smalldatetime") : SqlType.DateTime, _ => new("uniqueidentifier")
                };
                if (n == 0) return (ty, null);
                object v = t switch
                {
                    0x26 => n switch { 1 => (long)U8(), 2 => (long)(short)U16(), 4 => (long)I32(), _ => I64() },
                    0x68 => (long)(U8() != 0 ? 1 : 0),
                    0x6D => n == 4 ? BitConverter.Int32BitsToSingle(I32()) : BitConverter.Int64BitsToDouble(I64()),
                    0x6E => Money(n), 0x6F => DateValue(n),
                    _ => new Guid(Bytes(16)).ToString().ToUpperInvariant()
                };
                return (ty, v);
            }
            case 0x6A: case 0x6C: case 0x37: case 0x3F:
            {
                U8(); byte prec = U8(), scale = U8(); byte n = U8();
                var ty = new SqlType("decimal", 17, prec, scale);
                if (n == 0) return (ty, null);
                bool pos = U8() == 1; var mag = new BigInteger(Bytes(n - 1), isUnsigned: true);
                // The exact decimal parameter is passed on as a double, so digits beyond a
                // double's precision are lost. SQL Server keeps a decimal parameter exact at its
                // declared precision and scale.
                return (ty, (double)((decimal)mag / Pow10(scale) * (pos ? 1 : -1)));
            }
            case 0x28: { byte n = U8(); return (new("date"), n == 0 ? null : Dates.Format(new System.DateTime(1, 1, 1).AddDays(U24()))); }
            case 0x29: case 0x2A: case 0x2B:
            {
                byte scale = U8(); byte n = U8();
                var ty = new SqlType(t == 0x29 ? "time" : t == 0x2A ? "datetime2" : "datetimeoffset");
                if (n == 0) return (ty, null);
                int tl = scale <= 2 ? 3 : scale <= 4 ? 4 : 5; long ticks = 0;
                for (int i = 0; i < tl; i++) ticks |= (long)U8() << (8 * i);
                ticks *= (long)Math.Pow(10, 7 - scale);
                if (t == 0x29) return (ty, new TimeSpan(ticks).ToString(@"hh\:mm\:ss\.fffffff"));
                var d = new System.DateTime(1, 1, 1).AddDays(U24()).AddTicks(ticks);
                if (t == 0x2B) { short off = (short)U16(); d = d.AddMinutes(off); }
                return (ty, Dates.Format(d));
            }
            case 0xA7: case 0xAF: case 0xE7: case 0xEF: case 0xA5: case 0xAD:
            {
                ushort max = U16(); bool text = t is 0xA7 or 0xAF or 0xE7 or 0xEF;
                if (text) Bytes(5);
                bool wide = t is 0xE7 or 0xEF;
                var ty = text ? new SqlType(wide ? "nvarchar" : "varchar", max == 0xFFFF ? -1 : (wide ? max / 2 : max))
                              : new SqlType("varbinary", max == 0xFFFF ? -1 : max);
                byte[] raw;
                if (max == 0xFFFF) raw = Plp();
                else { ushort n = U16(); raw = n == 0xFFFF ? null : Bytes(n); }
                return (ty, raw == null ? null : text ? (wide ? Encoding.Unicode.GetString(raw) : Encoding.Latin1.GetString(raw)) : raw);
            }
            case 0x23: case 0x63: case 0x22:
            {
                I32(); if (t != 0x22) Bytes(5);
                int n = I32(); byte[] raw = n == -1 ? null : Bytes(n);
                var ty = new SqlType(t == 0x63 ? "ntext" : t == 0x23 ? "text" : "image", -1);
                return (ty, raw == null ? null : t == 0x63 ? Encoding.Unicode.GetString(raw) : t == 0x23 ? Encoding.Latin1.GetString(raw) : raw);
            }
            default: throw new SqlError(8016, $"The incoming tabular data stream (TDS) remote procedure call (RPC) protocol stream is incorrect. Type 0x{t:X2} is not supported.");
        }
    }

    int U24() { int v = b[Pos] | b[Pos + 1] << 8 | b[Pos + 2] << 16; Pos += 3; return v; }
    double Money(int n) => n == 4 ? I32() / 10000.0 : (double)(((long)I32() << 32 | U32()) / 10000m);
    string DateValue(int n)
    {
        if (n == 4) { int days = U16(), mins = U16(); return Dates.Format(new System.DateTime(1900, 1, 1).AddDays(days).AddMinutes(mins)); }
        int d = I32(); uint t = U32();
        return Dates.Format(new System.DateTime(1900, 1, 1).AddDays(d).AddMilliseconds(Math.Round(t * 10 / 3.0)));
    }
    byte[] Plp()
    {
        ulong total = (ulong)I64(); if (total == ulong.MaxValue) return null;
        var ms = new MemoryStream();
        for (uint n; (n = U32()) != 0;) ms.Write(Bytes((int)n));
        return ms.ToArray();
    }
    internal static decimal Pow10(int n) { decimal r = 1; while (n-- > 0) r *= 10; return r; }
}

/// <summary>Builds the token stream of one response message.</summary>
sealed class TokenWriter
{
    readonly MemoryStream ms = new();
    public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 }; // SQL_Latin1_General_CP1_CI_AS
    public const ushort More = 0x01, Error = 0x02, Count = 0x10, Attn = 0x20;
    public byte[] ToArray() => ms.ToArray();
    public int Length => (int)ms.Length;
    public void Append(TokenWriter other) => ms.Write(other.ToArray());

    void B(byte v) => ms.WriteByte(v);
    void U16(int v) { Span<byte> x = stackalloc byte[2]; BinaryPrimitives.WriteUInt16LittleEndian(x, (ushort)v); ms.Write(x); }
    void I32(int v) { Span<byte> x = stackalloc byte[4]; BinaryPrimitives.WriteInt32LittleEndian(x, v); ms.Write(x); }
    void I64(long v) { Span<byte> x = stackalloc byte[8]; BinaryPrimitives.WriteInt64LittleEndian(x, v); ms.Write(x); }
    void Ucs2(string s) => ms.Write(Encoding.Unicode.GetBytes(s));
    void BVarChar(string s) { s ??= ""; if (s.Length > 255) s = s[..255]; B((byte)s.Length); Ucs2(s); }
    void UsVarChar(string s) { s ??= ""; if (s.Length > 4000) s = s[..4000]; U16(s.Length); Ucs2(s); }

    /// <summary>Writes a token whose body is preceded by a ushort length.</summary>
    void Sized(byte token, Action<TokenWriter> body)
    {
        var inner = new TokenWriter(); body(inner); var bytes = inner.ToArray();
        B(token); U16(bytes.Length); ms.Write(bytes);
    }

    public void EnvChange(byte type, string newValue, string oldValue) =>
        Sized(0xE3, w => { w.B(type); w.BVarChar(newValue); w.BVarChar(oldValue); });
    public void EnvChangeBytes(byte type, byte[] newValue, byte[] oldValue) =>
        Sized(0xE3, w => { w.B(type); w.B((byte)newValue.Length); w.ms.Write(newValue); w.B((byte)oldValue.Length); w.ms.Write(oldValue); });

    public void LoginAck(string progName) => Sized(0xAD, w =>
    {
        w.B(1); w.B(0x74); w.B(0x00); w.B(0x00); w.B(0x04); // TDS 7.4, high byte first
        w.BVarChar(progName); w.B(12); w.B(0); w.B(0x07); w.B(0xD0); // program version 12.0.2000
    });

    public void Message(bool error, int number, int cls, string text, string server, string proc, int line) =>
        Sized(error ? (byte)0xAA : (byte)0xAB, w =>
        {
            // The state byte is always 1 here. SQL Server sends each error or message with its own
            // state value.
            w.I32(number); w.B(1); w.B((byte)cls); w.UsVarChar(text); w.BVarChar(server); w.BVarChar(proc); w.I32(line);
        });

    public void Done(byte token, ushort status, ushort curCmd, long count)
    { B(token); U16(status); U16(curCmd); I64(count); }

    public void ReturnStatus(int v) { B(0x79); I32(v); }

    public void ReturnValue(int ordinal, string name, SqlType t, object v)
    {
        B(0xAC); U16(ordinal); BVarChar(name); B(1); I32(0); U16(1);
        var c = new Column { Name = name, Type = Wire(t, v == null ? new object[0] : new[] { v }) };
        TypeInfo(c); Value(c, v);
    }

    public sealed class Column { public string Name; public SqlType Type; }

    /// <summary>The type used on the wire for a declared type, widened where the values need it.</summary>
    public static SqlType Wire(SqlType t, IEnumerable<object> values)
    {
        if (t.IsString)
        {
            int n = t.Name is "text" or "ntext" ? -1 : t.Length <= 0 ? (t.Length == -1 ? -1 : 4000) : t.Length;
            foreach (var v in values) if (v != null) { int l = Text(v).Length; if (l > n && n != -1) n = l > 4000 ? -1 : 4000; }
            // varchar and text columns are also described and sent as nvarchar (UTF-16) here. SQL
            // Server describes varchar columns with the single-byte varchar type and the column's
            // collation.
            return new SqlType("nvarchar", n);
        }
        if (t.IsBinary)
        {
            int n = t.Name == "image" || t.Length <= 0 ? -1 : t.Length;
            foreach (var v in values) if (v is byte[] b && n != -1 && b.Length > n) n = b.Length > 8000 ? -1 : 8000;
            return new SqlType("varbinary", n);
        }
        if (t.Name is "decimal" or "numeric")
        {
            int p = Math.Max((int)t.Precision, 1), s = t.Scale;
            foreach (var v in values)
                if (v != null && Math.Abs(Math.Truncate(Values.ToDecimal(v))).ToString(CultureInfo.InvariantCulture).Length > p - s) p = 38;
            return new SqlType("decimal", 17, p, s);
        }
        return t;
    }

    void TypeInfo(Column c)
    {
        var t = c.Type;
        switch (t.Name)
        {
            case "tinyint": B(0x26); B(1); break;
            case "smallint": B(0x26); B(2); break;
            case "int": B(0x26); B(4); break;
            case "bigint": B(0x26); B(8); break;
            case "bit": B(0x68); B(1); break;
            // Every decimal is described with length 17, whatever its precision. SQL Server uses
            // 5, 9, 13 or 17 bytes according to precision (1–9, 10–19, 20–28, 29–38).
            case "decimal": case "numeric": B(0x6A); B(17); B(t.Precision); B(t.Scale); break;
            // smallmoney is described and sent as 8-byte money here. SQL Server sends smallmoney
            // with length 4.
            case "money": case "smallmoney": B(0x6E); B(8); break;
            case "float": B(0x6D); B(8); break;
            case "real": B(0x6D); B(4); break;
            // smalldatetime is described and sent as 8-byte datetime here. SQL Server sends
            // smalldatetime with length 4 (days and minutes).
            case "datetime": case "smalldatetime": B(0x6F); B(8); break;
            case "date": B(0x28); break;
            // time is always described with scale 7 and sent as 5 bytes. SQL Server uses the
            // column's own scale, which also sets the byte count.
            case "time": B(0x29); B(7); break;
            // datetimeoffset is described as datetime2 with scale 7, and its value is written
            // without an offset. SQL Server sends datetimeoffset as its own type, with the
            // column's scale and a 2-byte offset.
            case "datetime2": case "datetimeoffset": B(0x2A); B(7); break;
            case "uniqueidentifier": B(0x24); B(16); break;
            case "varbinary": B(0xA5); U16(t.Length == -1 ? 0xFFFF : t.Length); break;
            // Every string column goes out with the one fixed collation. SQL Server sends each
            // column's own collation.
            default: B(0xE7); U16(t.Length == -1 ? 0xFFFF : t.Length * 2); ms.Write(Collation); break;
        }
    }

    public void ColMetadata(List<Column> cols)
    {
        B(0x81); U16(cols.Count);
        // Every column is flagged nullable (bit 0x0001), even a NOT NULL or PRIMARY KEY one. SQL
        // Server sets that flag from each column's declared nullability.
        foreach (var c in cols) { I32(0); U16(0x0001 | 0x0008); TypeInfo(c); BVarChar(c.Name); }
    }

    public void Row(List<Column> cols, object[] row)
    {
        B(0xD1);
        for (int i = 0; i < cols.Count; i++) Value(cols[i], row[i]);
    }

    static string Text(object v) => v switch
    {
        string s => s, double d => Values.FloatText(d), byte[] b => Encoding.Unicode.GetString(b),
        _ => Convert.ToString(v, CultureInfo.InvariantCulture)
    };

    void Value(Column c, object v)
    {
        var t = c.Type;
        if (v is DBNull) v = null;
        switch (t.Name)
        {
            case "tinyint": case "smallint": case "int": case "bigint":
            {
                if (v == null) { B(0); break; }
                long x = Values.ToLong(v, t);
                switch (t.Name)
                {
                    case "tinyint": B(1); B((byte)x); break;
                    case "smallint": B(2); U16((short)x); break;
                    case "int": B(4); I32((int)x); break;
                    default: B(8); I64(x); break;
                }
                break;
            }
            case "bit": if (v == null) B(0); else { B(1); B((byte)(Values.ToBit(v) ? 1 : 0)); } break;
            case "float": if (v == null) B(0); else { B(8); I64(BitConverter.DoubleToInt64Bits(Values.ToDouble(v, t))); } break;
            case "real": if (v == null) B(0); else { B(4); I32(BitConverter.SingleToInt32Bits((float)Values.ToDouble(v, t))); } break;
            case "money": case "smallmoney":
            {
                if (v == null) { B(0); break; }
                long x = (long)Math.Round(Values.ToDecimal(v) * 10000m);
                B(8); I32((int)(x >> 32)); I32((int)(x & 0xFFFFFFFF));
                break;
            }
            case "decimal": case "numeric":
            {
                if (v == null) { B(0); break; }
                decimal d = Math.Round(Values.ToDecimal(v), t.Scale, MidpointRounding.AwayFromZero);
                var mag = new BigInteger(Math.Abs(d) * TdsReader.Pow10(t.Scale));
                var bytes = new byte[16]; mag.TryWriteBytes(bytes, out _, isUnsigned: true);
                B(17); B((byte)(d < 0 ? 0 : 1)); ms.Write(bytes);
                break;
            }
            case "datetime": case "smalldatetime":
            {
                if (v == null) { B(0); break; }
                var d = Dates.ToDate(v);
                var day0 = new System.DateTime(1900, 1, 1);
                int days = (int)(d.Date - day0).TotalDays;
                uint ticks = (uint)Math.Round((d - d.Date).TotalMilliseconds * 0.3);
                B(8); I32(days); I32((int)ticks);
                break;
            }
            case "date":
            {
                if (v == null) { B(0); break; }
                int days = (int)(Dates.ToDate(v).Date - new System.DateTime(1, 1, 1)).TotalDays;
                B(3); B((byte)days); B((byte)(days >> 8)); B((byte)(days >> 16));
                break;
            }
            case "time": case "datetime2": case "datetimeoffset":
            {
                if (v == null) { B(0); break; }
                System.DateTime d = t.Name == "time" ? new System.DateTime(1, 1, 1).Add(TimeSpan.Parse(Text(v), CultureInfo.InvariantCulture)) : Dates.ToDate(v);
                long ticks = (d - d.Date).Ticks;
                B((byte)(t.Name == "time" ? 5 : 8));
                for (int i = 0; i < 5; i++) B((byte)(ticks >> (8 * i)));
                if (t.Name != "time")
                {
                    int days = (int)(d.Date - new System.DateTime(1, 1, 1)).TotalDays;
                    B((byte)days); B((byte)(days >> 8)); B((byte)(days >> 16));
                }
                break;
            }
            case "uniqueidentifier":
                if (v == null) B(0); else { B(16); ms.Write(v is byte[] g && g.Length == 16 ? g : Guid.Parse(Text(v)).ToByteArray()); }
                break;
            case "varbinary":
            {
                byte[] b = v == null ? null : v as byte[] ?? Encoding.Unicode.GetBytes(Text(v));
                Var(b, t.Length == -1);
                break;
            }
            default: Var(v == null ? null : Encoding.Unicode.GetBytes(Text(v)), t.Length == -1); break;
        }
    }

    void Var(byte[] b, bool plp)
    {
        if (!plp) { if (b == null) U16(0xFFFF); else { U16(b.Length); ms.Write(b); } return; }
        if (b == null) { I64(-1); return; }
        I64(b.Length);
        if (b.Length > 0) { I32(b.Length); ms.Write(b); }
        I32(0);
    }
}
