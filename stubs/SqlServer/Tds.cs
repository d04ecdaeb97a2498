// Stands in for Microsoft SQL Server: the TDS 7.x wire format (packets, tokens, type encodings).
using System.Buffers.Binary;
using System.Net.Sockets;
using System.Text;

namespace SqlServer;

/// <summary>The SQL Server column and parameter types the stand-in reports and reads.</summary>
public enum SqlKind { Bit, TinyInt, SmallInt, Int, BigInt, Real, Float, Decimal, Money, SmallMoney, DateTime, SmallDateTime, Date, Time, DateTime2, NVarChar, NChar, VarChar, Char, NText, Text, VarBinary, Binary, Image, UniqueIdentifier, Variant }

/// <summary>A SQL Server type: kind plus length (chars/bytes, -1 = max), precision and scale.</summary>
public sealed class SqlType
{
    public SqlKind Kind;
    public int Length;
    public byte Precision;
    public byte Scale;

    public SqlType(SqlKind kind, int length = 0, byte precision = 0, byte scale = 0)
    {
        Kind = kind; Length = length; Precision = precision; Scale = scale;
    }

    public bool IsString => Kind is SqlKind.NVarChar or SqlKind.NChar or SqlKind.VarChar or SqlKind.Char or SqlKind.NText or SqlKind.Text;
    public bool IsBinary => Kind is SqlKind.VarBinary or SqlKind.Binary or SqlKind.Image;
    public bool IsDate => Kind is SqlKind.DateTime or SqlKind.SmallDateTime or SqlKind.Date or SqlKind.DateTime2 or SqlKind.Time;
    public bool IsNumber => !IsString && !IsBinary && !IsDate && Kind != SqlKind.UniqueIdentifier && Kind != SqlKind.Variant;

    public static SqlType NVarCharMax => new SqlType(SqlKind.NVarChar, -1);

    /// <summary>Parses a T-SQL type name such as "nvarchar(50)", "decimal(19,4)", "money".</summary>
    public static SqlType Parse(string text)
    {
        if (string.IsNullOrWhiteSpace(text)) return null;
        text = text.Trim().ToLowerInvariant().Replace("[", "").Replace("]", "");
        string name = text, args = null;
        int p = text.IndexOf('(');
        if (p >= 0) { name = text.Substring(0, p).Trim(); args = text.Substring(p + 1).TrimEnd(')', ' '); }
        if (name.StartsWith("sys.") || name.StartsWith("dbo.")) name = name.Substring(4);
        string[] a = args == null ? Array.Empty<string>() : args.Split(',');
        int Len(int dflt) => a.Length == 0 ? dflt : a[0].Trim() == "max" ? -1 : int.Parse(a[0].Trim());
        switch (name)
        {
            case "bit": return new SqlType(SqlKind.Bit);
            case "tinyint": return new SqlType(SqlKind.TinyInt);
            case "smallint": return new SqlType(SqlKind.SmallInt);
            case "int": case "integer": return new SqlType(SqlKind.Int);
            case "bigint": return new SqlType(SqlKind.BigInt);
            case "real": return new SqlType(SqlKind.Real);
            case "float": return a.Length > 0 && int.Parse(a[0]) <= 24 ? new SqlType(SqlKind.Real) : new SqlType(SqlKind.Float);
            case "decimal": case "numeric": case "dec":
                return new SqlType(SqlKind.Decimal, 0, (byte)(a.Length > 0 ? int.Parse(a[0]) : 18), (byte)(a.Length > 1 ? int.Parse(a[1]) : 0));
            case "money": return new SqlType(SqlKind.Money, 0, 19, 4);
            case "smallmoney": return new SqlType(SqlKind.SmallMoney, 0, 10, 4);
            case "datetime": return new SqlType(SqlKind.DateTime);
            case "smalldatetime": return new SqlType(SqlKind.SmallDateTime);
            case "date": return new SqlType(SqlKind.Date);
            case "time": return new SqlType(SqlKind.Time, 0, 0, (byte)(a.Length > 0 ? int.Parse(a[0]) : 7));
            // datetimeoffset is parsed as a plain datetime2 of the same scale, so its offset is
            // lost. SQL Server keeps datetimeoffset as a type of its own.
            case "datetime2": case "datetimeoffset": return new SqlType(SqlKind.DateTime2, 0, 0, (byte)(a.Length > 0 ? int.Parse(a[0]) : 7));
            case "nvarchar": case "sysname": return new SqlType(SqlKind.NVarChar, name == "sysname" ? 128 : Len(1));
            case "nchar": return new SqlType(SqlKind.NChar, Len(1));
            case "varchar": return new SqlType(SqlKind.VarChar, Len(1));
            case "char": return new SqlType(SqlKind.Char, Len(1));
            // xml is kept as ntext here, which goes to the client as nvarchar(max). SQL Server
            // keeps xml as a type of its own and sends it with its own type token.
            case "ntext": case "xml": return new SqlType(SqlKind.NText, -1);
            case "text": return new SqlType(SqlKind.Text, -1);
            case "varbinary": return new SqlType(SqlKind.VarBinary, Len(1));
            case "binary": return new SqlType(SqlKind.Binary, Len(1));
            case "image": return new SqlType(SqlKind.Image, -1);
            case "timestamp": case "rowversion": return new SqlType(SqlKind.Binary, 8);
            case "uniqueidentifier": return new SqlType(SqlKind.UniqueIdentifier);
            case "sql_variant": return new SqlType(SqlKind.Variant);
        }
        return null;
    }

    public override string ToString() => Kind switch
    {
        SqlKind.Decimal => $"decimal({Precision},{Scale})",
        SqlKind.NVarChar or SqlKind.VarChar or SqlKind.NChar or SqlKind.Char or SqlKind.VarBinary or SqlKind.Binary
            => $"{Kind.ToString().ToLowerInvariant()}({(Length < 0 ? "max" : Length.ToString())})",
        _ => Kind.ToString().ToLowerInvariant(),
    };
}

/// <summary>A column of a result set sent to the client.</summary>
public sealed class TdsColumn
{
    public string Name;
    public SqlType Type;
    public bool Nullable = true;
    public bool Identity;
    public bool Computed;
    public bool Updatable;
}

/// <summary>Reads TDS messages (one or more packets) from the client.</summary>
public sealed class TdsStream
{
    readonly NetworkStream _net;
    public int PacketSize = 4096;
    byte _packetId;

    public TdsStream(NetworkStream net) { _net = net; }

    void ReadExact(byte[] buf, int off, int len)
    {
        while (len > 0)
        {
            int n = _net.Read(buf, off, len);
            if (n <= 0) throw new EndOfStreamException();
            off += n; len -= n;
        }
    }

    /// <summary>Reads a whole message; returns its type, or -1 at end of stream.</summary>
    public int ReadMessage(out byte[] payload, out byte status)
    {
        var ms = new MemoryStream();
        var hdr = new byte[8];
        int type = -1;
        status = 0;
        while (true)
        {
            try { ReadExact(hdr, 0, 8); }
            catch (EndOfStreamException) { payload = null; return -1; }
            catch (IOException) { payload = null; return -1; }
            if (type < 0) { type = hdr[0]; status = hdr[1]; }
            int len = (hdr[2] << 8) | hdr[3];
            var body = new byte[len - 8];
            ReadExact(body, 0, body.Length);
            ms.Write(body, 0, body.Length);
            if ((hdr[1] & 1) != 0) break;
        }
        payload = ms.ToArray();
        return type;
    }

    /// <summary>Sends data as packets of the given type; last marks end of message.</summary>
    public void Send(byte type, byte[] data, int count, bool last)
    {
        int max = PacketSize - 8, off = 0;
        do
        {
            int n = Math.Min(max, count - off);
            bool eom = last && off + n >= count;
            var pkt = new byte[n + 8];
            // Bytes 4 to 7 of the header always stay zero. This includes the session id field in
            // bytes 4 and 5, which SQL Server fills in on every packet it sends.
            pkt[0] = type; pkt[1] = (byte)(eom ? 1 : 0);
            pkt[2] = (byte)((n + 8) >> 8); pkt[3] = (byte)(n + 8);
            pkt[6] = ++_packetId;
            Buffer.BlockCopy(data, off, pkt, 8, n);
            _net.Write(pkt, 0, pkt.Length);
            off += n;
        } while (off < count);
    }
}

/// <summary>Builds the token stream of one response and sends it in packets.</summary>
public sealed class TdsWriter
{
    readonly TdsStream _stream;
    MemoryStream _buf = new MemoryStream();
    public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

    public TdsWriter(TdsStream stream) { _stream = stream; }

    public void Byte(byte b) => _buf.WriteByte(b);
    public void Bytes(byte[] b) => _buf.Write(b, 0, b.Length);
    public void UShort(int v) { Span<byte> s = stackalloc byte[2]; BinaryPrimitives.WriteUInt16LittleEndian(s, (ushort)v); _buf.Write(s); }
    public void Int(int v) { Span<byte> s = stackalloc byte[4]; BinaryPrimitives.WriteInt32LittleEndian(s, v); _buf.Write(s); }
    public void UInt(uint v) { Span<byte> s = stackalloc byte[4]; BinaryPrimitives.WriteUInt32LittleEndian(s, v); _buf.Write(s); }
    public void Long(long v) { Span<byte> s = stackalloc byte[8]; BinaryPrimitives.WriteInt64LittleEndian(s, v); _buf.Write(s); }
    public void BVarChar(string s) { s ??= ""; if (s.Length > 255) s = s.Substring(0, 255); Byte((byte)s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
    public void USVarChar(string s) { s ??= ""; UShort(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }

    /// <summary>Sends what is buffered; final ends the message.</summary>
    public Action BeforeFinal;

    public void Flush(bool final)
    {
        if (final) BeforeFinal?.Invoke();
        if (_buf.Length == 0 && !final) return;
        _stream.Send(4, _buf.GetBuffer(), (int)_buf.Length, final);
        _buf = new MemoryStream();
    }

    public void MaybeFlush() { if (_buf.Length > 32768) Flush(false); }

    // ---- tokens ----
    byte[] Sub(Action<TdsWriter> body)
    {
        var saved = _buf; _buf = new MemoryStream();
        body(this);
        var r = _buf.ToArray(); _buf = saved; return r;
    }

    public void LoginAck(uint tdsVersion)
    {
        var b = Sub(w =>
        {
            w.Byte(1);
            w.Byte((byte)(tdsVersion >> 24)); w.Byte((byte)(tdsVersion >> 16)); w.Byte((byte)(tdsVersion >> 8)); w.Byte((byte)tdsVersion);
            w.BVarChar("Microsoft SQL Server");
            // The program name and version bytes are always these fixed values. A real server
            // reports its own build here.
            w.Byte(15); w.Byte(0); w.Byte(0x07); w.Byte(0xD0);
        });
        Byte(0xAD); UShort(b.Length); Bytes(b);
    }

    public void EnvChange(byte type, string newValue, string oldValue)
    {
        var b = Sub(w => { w.Byte(type); w.BVarChar(newValue); w.BVarChar(oldValue); });
        Byte(0xE3); UShort(b.Length); Bytes(b);
    }

    public void EnvChangeBytes(byte type, byte[] newValue, byte[] oldValue)
    {
        var b = Sub(w => { w.Byte(type); w.Byte((byte)newValue.Length); w.Bytes(newValue); w.Byte((byte)oldValue.Length); w.Bytes(oldValue); });
        Byte(0xE3); UShort(b.Length); Bytes(b);
    }

    public void Message(bool error, int number, byte state, byte cls, string text, string proc, int line)
    {
        if (text != null && text.Length > 4000) text = text.Substring(0, 4000);
        // The server name in every message is always "localhost". SQL Server puts its own instance
        // name here.
        var b = Sub(w => { w.Int(number); w.Byte(state); w.Byte(cls); w.USVarChar(text); w.BVarChar("localhost"); w.BVarChar(proc ?? ""); w.Int(line); });
        Byte(error ? (byte)0xAA : (byte)0xAB); UShort(b.Length); Bytes(b);
    }

    public const int DoneMore = 1, DoneError = 2, DoneCount = 0x10, DoneAttn = 0x20;

    public void Done(byte token, int status, int curCmd, long count)
    {
        Byte(token); UShort(status); UShort(curCmd); Long(count);
    }

    public void ReturnStatus(int value) { Byte(0x79); Int(value); }

    public void ColMetadata(IList<TdsColumn> cols)
    {
        Byte(0x81); UShort(cols.Count);
        foreach (var c in cols)
        {
            UInt(0);
            // The nullable bit is always set and UserType is always written as 0, so
            // TdsColumn.Nullable is ignored. SQL Server clears that bit for NOT NULL columns.
            int flags = 1 | (c.Updatable ? 0x08 : 0) | (c.Identity ? 0x10 : 0) | (c.Computed ? 0x20 : 0);
            UShort(flags);
            TypeInfo(c.Type);
            BVarChar(c.Name ?? "");
        }
    }

    public void TypeInfo(SqlType t)
    {
        switch (t.Kind)
        {
            case SqlKind.Bit: Byte(0x68); Byte(1); break;
            case SqlKind.TinyInt: Byte(0x26); Byte(1); break;
            case SqlKind.SmallInt: Byte(0x26); Byte(2); break;
            case SqlKind.Int: Byte(0x26); Byte(4); break;
            case SqlKind.BigInt: Byte(0x26); Byte(8); break;
            case SqlKind.Real: Byte(0x6D); Byte(4); break;
            case SqlKind.Float: Byte(0x6D); Byte(8); break;
            case SqlKind.Money: Byte(0x6E); Byte(8); break;
            case SqlKind.SmallMoney: Byte(0x6E); Byte(4); break;
            case SqlKind.Decimal: Byte(0x6A); Byte(17); Byte(Math.Min((byte)38, Math.Max(t.Precision, (byte)1))); Byte(Math.Min(t.Scale, Math.Min((byte)38, Math.Max(t.Precision, (byte)1)))); break;
            case SqlKind.DateTime: Byte(0x6F); Byte(8); break;
            // smalldatetime is announced as an 8-byte datetime, and Value writes it that way. SQL
            // Server sends smalldatetime as 4 bytes holding days and minutes.
            case SqlKind.SmallDateTime: Byte(0x6F); Byte(8); break;
            case SqlKind.Date: Byte(0x28); break;
            case SqlKind.Time: Byte(0x29); Byte(Math.Min(t.Scale, (byte)7)); break;
            case SqlKind.DateTime2: Byte(0x2A); Byte(Math.Min(t.Scale, (byte)7)); break;
            case SqlKind.UniqueIdentifier: Byte(0x24); Byte(16); break;
            // binary is announced as varbinary, and image as varbinary(max). SQL Server announces
            // binary and image with their own type tokens.
            case SqlKind.VarBinary: case SqlKind.Binary: case SqlKind.Image:
                Byte(0xA5); UShort(t.Length < 0 || t.Length > 8000 ? 0xFFFF : Math.Max(t.Length, 1)); break;
            default:
                // Every other kind is announced as Unicode nvarchar, including varchar, char, text
                // and sql_variant, and it becomes nvarchar(max) when its length is over 4000 or
                // max. SQL Server sends varchar and char as single-byte types in the code page of
                // their collation. It sends text and ntext with their own tokens followed by a
                // table name, and sql_variant as a variant.
                Byte(0xE7); UShort(t.Length < 0 || t.Length > 4000 ? 0xFFFF : Math.Max(t.Length, 1) * 2); Bytes(Collation); break;
        }
    }

    static bool IsPlp(SqlType t) => t.IsBinary ? (t.Length < 0 || t.Length > 8000) : (t.Length < 0 || t.Length > 4000);

    static readonly DateTime Base1900 = new DateTime(1900, 1, 1);
    static readonly DateTime MinDateTime = new DateTime(1753, 1, 1);

    public void Value(SqlType t, object v)
    {
        if (v is DBNull) v = null;
        switch (t.Kind)
        {
            case SqlKind.Bit:
                if (v == null) Byte(0); else { Byte(1); Byte(Values.ToBool(v) ? (byte)1 : (byte)0); }
                break;
            case SqlKind.TinyInt: if (v == null) Byte(0); else { Byte(1); Byte(checked((byte)Values.ToLong(v))); } break;
            case SqlKind.SmallInt: if (v == null) Byte(0); else { Byte(2); UShort((ushort)Convert.ToInt16(Values.ToLong(v))); } break;
            case SqlKind.Int: if (v == null) Byte(0); else { Byte(4); Int(checked((int)Values.ToLong(v))); } break;
            case SqlKind.BigInt: if (v == null) Byte(0); else { Byte(8); Long(Values.ToLong(v)); } break;
            case SqlKind.Real:
                if (v == null) Byte(0); else { Byte(4); UInt(BitConverter.SingleToUInt32Bits(Convert.ToSingle(v))); }
                break;
            case SqlKind.Float:
                if (v == null) Byte(0); else { Byte(8); Long(BitConverter.DoubleToInt64Bits(Convert.ToDouble(v))); }
                break;
            case SqlKind.Money:
                if (v == null) Byte(0);
                else
                {
                    long m = (long)Math.Round(Convert.ToDecimal(v) * 10000m);
                    Byte(8); Int((int)(m >> 32)); UInt((uint)m);
                }
                break;
            case SqlKind.SmallMoney:
                if (v == null) Byte(0); else { Byte(4); Int((int)Math.Round(Convert.ToDecimal(v) * 10000m)); }
                break;
            case SqlKind.Decimal:
                if (v == null) { Byte(0); break; }
                {
                    decimal d = Math.Round(Convert.ToDecimal(v), Math.Min(t.Scale, (byte)28), MidpointRounding.AwayFromZero);
                    int[] bits = decimal.GetBits(d);
                    int dscale = (bits[3] >> 16) & 0xFF;
                    var bi = (new System.Numerics.BigInteger((uint)bits[2]) << 64) | (new System.Numerics.BigInteger((uint)bits[1]) << 32) | (uint)bits[0];
                    bi *= System.Numerics.BigInteger.Pow(10, Math.Max(t.Scale - dscale, 0));
                    if (bi >= System.Numerics.BigInteger.Pow(10, Math.Min(Math.Max((int)t.Precision, 1), 38)))
                        throw new OverflowException();
                    Byte(17); Byte(d < 0 ? (byte)0 : (byte)1);
                    var mag = new byte[16];
                    var bb = bi.ToByteArray(isUnsigned: true, isBigEndian: false);
                    Buffer.BlockCopy(bb, 0, mag, 0, Math.Min(16, bb.Length));
                    Bytes(mag);
                }
                break;
            case SqlKind.DateTime: case SqlKind.SmallDateTime:
                if (v == null) { Byte(0); break; }
                {
                    DateTime dt = Values.ToDateTime(v);
                    // A date before MinDateTime is silently raised to MinDateTime. SQL Server
                    // rejects such a date as out of range.
                    if (dt < MinDateTime) dt = MinDateTime;
                    int days = (dt.Date - Base1900).Days;
                    long ticks = (long)Math.Round(dt.TimeOfDay.Ticks * 300.0 / TimeSpan.TicksPerSecond);
                    if (ticks >= 300L * 86400) { days++; ticks = 0; }
                    Byte(8); Int(days); UInt((uint)ticks);
                }
                break;
            case SqlKind.Date:
                if (v == null) { Byte(0); break; }
                {
                    int days = Values.ToDateTime(v).Date.Subtract(DateTime.MinValue).Days;
                    Byte(3); Byte((byte)days); Byte((byte)(days >> 8)); Byte((byte)(days >> 16));
                }
                break;
            case SqlKind.Time:
                if (v == null) { Byte(0); break; }
                {
                    TimeSpan ts = v is TimeSpan s ? s : Values.ToDateTime(v).TimeOfDay;
                    WriteTime(ts, t.Scale, true);
                }
                break;
            case SqlKind.DateTime2:
                if (v == null) { Byte(0); break; }
                {
                    DateTime dt = Values.ToDateTime(v);
                    int tl = TimeLen(t.Scale);
                    Byte((byte)(tl + 3));
                    WriteTime(dt.TimeOfDay, t.Scale, false);
                    int days = dt.Date.Subtract(DateTime.MinValue).Days;
                    Byte((byte)days); Byte((byte)(days >> 8)); Byte((byte)(days >> 16));
                }
                break;
            case SqlKind.UniqueIdentifier:
                if (v == null) Byte(0); else { Byte(16); Bytes((v is Guid g ? g : Guid.Parse(v.ToString())).ToByteArray()); }
                break;
            case SqlKind.VarBinary: case SqlKind.Binary: case SqlKind.Image:
                {
                    byte[] b = v == null ? null : v as byte[] ?? Encoding.UTF8.GetBytes(v.ToString());
                    if (IsPlp(t)) Plp(b);
                    else if (b == null) UShort(0xFFFF);
                    else { UShort(b.Length); Bytes(b); }
                }
                break;
            default:
                {
                    string text = v == null ? null : Values.ToText(v);
                    if (text != null && t.Kind is SqlKind.Char or SqlKind.NChar && t.Length > 0 && text.Length < t.Length) text = text.PadRight(t.Length);
                    byte[] b = text == null ? null : Encoding.Unicode.GetBytes(text);
                    if (IsPlp(t)) Plp(b);
                    else if (b == null) UShort(0xFFFF);
                    else { UShort(b.Length); Bytes(b); }
                }
                break;
        }
    }

    static int TimeLen(int scale) => scale <= 2 ? 3 : scale <= 4 ? 4 : 5;

    void WriteTime(TimeSpan ts, int scale, bool withLen)
    {
        scale = Math.Min(scale, 7);
        long units = ts.Ticks / (long)Math.Pow(10, 7 - scale);
        int len = TimeLen(scale);
        if (withLen) Byte((byte)len);
        for (int i = 0; i < len; i++) Byte((byte)(units >> (8 * i)));
    }

    void Plp(byte[] b)
    {
        if (b == null) { Long(-1); return; }
        Long(b.Length);
        if (b.Length > 0) { Int(b.Length); Bytes(b); }
        Int(0);
    }

    /// <summary>Writes a ROW token; a value that does not fit its column leaves nothing written and raises the arithmetic overflow error.</summary>
    public void Row(IList<TdsColumn> cols, object[] row)
    {
        long start = _buf.Length;
        int i = 0;
        try
        {
            Byte(0xD1);
            for (; i < cols.Count; i++) Value(cols[i].Type, row[i]);
        }
        catch (Exception ex) when (ex is not TsqlException)
        {
            _buf.SetLength(start);
            _buf.Position = start;
            // Any failure while writing a value becomes error 8115, not only an overflow; text
            // that does not parse as a GUID is one example. SQL Server reports conversion failures
            // under their own error numbers.
            throw new TsqlException(8115, $"Arithmetic overflow error converting expression to data type {cols[i].Type}.");
        }
    }

    public void ReturnValue(int ordinal, string name, SqlType t, object v)
    {
        Byte(0xAC); UShort(ordinal); BVarChar(name); Byte(1); UInt(0); UShort(1);
        TypeInfo(t);
        long start = _buf.Length;
        try { Value(t, v); }
        catch (Exception)
        {
            // A value that does not fit its type goes back as NULL rather than as half a token.
            _buf.SetLength(start); _buf.Position = start;
            Value(t, null);
        }
    }
}

/// <summary>Reads the fields of a client message.</summary>
public sealed class TdsReader
{
    readonly byte[] _b;
    public int Pos;
    public TdsReader(byte[] b, int pos = 0) { _b = b; Pos = pos; }
    public bool Eof => Pos >= _b.Length;
    public byte Byte() => _b[Pos++];
    public ushort UShort() { var v = BinaryPrimitives.ReadUInt16LittleEndian(_b.AsSpan(Pos)); Pos += 2; return v; }
    public int Int() { var v = BinaryPrimitives.ReadInt32LittleEndian(_b.AsSpan(Pos)); Pos += 4; return v; }
    public uint UInt() { var v = BinaryPrimitives.ReadUInt32LittleEndian(_b.AsSpan(Pos)); Pos += 4; return v; }
    public long Long() { var v = BinaryPrimitives.ReadInt64LittleEndian(_b.AsSpan(Pos)); Pos += 8; return v; }
    public byte[] Bytes(int n) { var r = _b.AsSpan(Pos, n).ToArray(); Pos += n; return r; }
    public string Unicode(int chars) { var s = Encoding.Unicode.GetString(_b, Pos, chars * 2); Pos += chars * 2; return s; }
    public string BVarChar() => Unicode(Byte());
    public string USVarChar() => Unicode(UShort());
    public string Rest() => Encoding.Unicode.GetString(_b, Pos, _b.Length - Pos);

    /// <summary>Skips ALL_HEADERS, returning the transaction descriptor it names.</summary>
    public long AllHeaders()
    {
        int start = Pos;
        int total = Int();
        long descriptor = 0;
        while (Pos < start + total)
        {
            int hstart = Pos;
            int len = Int();
            int type = UShort();
            // Only the transaction descriptor header (type 2) is read. Every other header type is
            // skipped and has no effect here, whereas SQL Server also acts on query notification
            // headers.
            if (type == 2) descriptor = Long();
            Pos = hstart + len;
        }
        Pos = start + total;
        return descriptor;
    }

    /// <summary>Reads a TYPE_INFO as sent in RPC parameters and bulk-load metadata.</summary>
    public (byte token, SqlType type) TypeInfo()
    {
        byte tok = Byte();
        switch (tok)
        {
            case 0x1F: return (tok, new SqlType(SqlKind.Int));
            case 0x30: return (tok, new SqlType(SqlKind.TinyInt));
            case 0x32: return (tok, new SqlType(SqlKind.Bit));
            case 0x34: return (tok, new SqlType(SqlKind.SmallInt));
            case 0x38: return (tok, new SqlType(SqlKind.Int));
            case 0x7F: return (tok, new SqlType(SqlKind.BigInt));
            case 0x3B: return (tok, new SqlType(SqlKind.Real));
            case 0x3E: return (tok, new SqlType(SqlKind.Float));
            case 0x3D: return (tok, new SqlType(SqlKind.DateTime));
            case 0x3A: return (tok, new SqlType(SqlKind.SmallDateTime));
            case 0x3C: return (tok, new SqlType(SqlKind.Money));
            case 0x7A: return (tok, new SqlType(SqlKind.SmallMoney));
            case 0x26: { int l = Byte(); return (tok, new SqlType(l == 1 ? SqlKind.TinyInt : l == 2 ? SqlKind.SmallInt : l == 4 ? SqlKind.Int : SqlKind.BigInt, l)); }
            case 0x68: Byte(); return (tok, new SqlType(SqlKind.Bit));
            case 0x6D: { int l = Byte(); return (tok, new SqlType(l == 4 ? SqlKind.Real : SqlKind.Float, l)); }
            case 0x6E: { int l = Byte(); return (tok, new SqlType(l == 4 ? SqlKind.SmallMoney : SqlKind.Money, l)); }
            case 0x6F: { int l = Byte(); return (tok, new SqlType(l == 4 ? SqlKind.SmallDateTime : SqlKind.DateTime, l)); }
            case 0x6A: case 0x6C: case 0x37: case 0x3F:
                { int l = Byte(); byte p = Byte(); byte s = Byte(); return (tok, new SqlType(SqlKind.Decimal, l, p, s)); }
            case 0x24: { int l = Byte(); return (tok, new SqlType(SqlKind.UniqueIdentifier, l)); }
            case 0x28: return (tok, new SqlType(SqlKind.Date));
            case 0x29: return (tok, new SqlType(SqlKind.Time, 0, 0, Byte()));
            case 0x2A: return (tok, new SqlType(SqlKind.DateTime2, 0, 0, Byte()));
            // datetimeoffset is read as DateTime2, with Precision set to 1 as a marker. Value then
            // skips the two offset bytes, so the offset is dropped; SQL Server keeps it.
            case 0x2B: return (tok, new SqlType(SqlKind.DateTime2, 0, 1, Byte()));
            case 0xE7: case 0xEF: case 0xA7: case 0xAF:
                {
                    // The five collation bytes are skipped, so Value always decodes varchar and
                    // char data as Latin-1. SQL Server decodes them with the code page of the
                    // collation that was sent.
                    int l = UShort(); Bytes(5);
                    var kind = tok == 0xE7 ? SqlKind.NVarChar : tok == 0xEF ? SqlKind.NChar : tok == 0xA7 ? SqlKind.VarChar : SqlKind.Char;
                    bool wide = tok == 0xE7 || tok == 0xEF;
                    return (tok, new SqlType(kind, l == 0xFFFF ? -1 : wide ? l / 2 : l));
                }
            case 0xA5: case 0xAD:
                { int l = UShort(); return (tok, new SqlType(tok == 0xA5 ? SqlKind.VarBinary : SqlKind.Binary, l == 0xFFFF ? -1 : l)); }
            case 0x63: case 0x23:
                { Int(); Bytes(5); return (tok, new SqlType(tok == 0x63 ? SqlKind.NText : SqlKind.Text, -1)); }
            case 0x22: { Int(); return (tok, new SqlType(SqlKind.Image, -1)); }
            case 0xF1: { if (Byte() != 0) { BVarChar(); BVarChar(); USVarChar(); } return (tok, new SqlType(SqlKind.NText, -1)); }
            case 0x62: Int(); return (tok, new SqlType(SqlKind.Variant));
        }
        throw new NotSupportedException("TDS type 0x" + tok.ToString("X2"));
    }

    /// <summary>Skips the table name that follows TYPE_INFO of text/ntext/image in COLMETADATA.</summary>
    public void SkipTableName(byte tok)
    {
        if (tok is 0x63 or 0x23 or 0x22)
        {
            int parts = Byte();
            for (int i = 0; i < parts; i++) USVarChar();
        }
    }

    static readonly DateTime Base1900 = new DateTime(1900, 1, 1);

    byte[] ReadPlp()
    {
        long total = Long();
        if (total == -1) return null;
        var ms = new MemoryStream();
        while (true)
        {
            int n = Int();
            if (n == 0) break;
            ms.Write(Bytes(n));
        }
        return ms.ToArray();
    }

    /// <summary>Reads a value of the type read by TypeInfo; rpc: an RPC parameter, whose text/ntext/image value has no text pointer.</summary>
    public object Value(byte tok, SqlType t, bool rpc = false)
    {
        switch (tok)
        {
            case 0x1F: return null;
            case 0x30: return (int)Byte();
            case 0x32: return Byte() != 0;
            case 0x34: return (int)(short)UShort();
            case 0x38: return Int();
            case 0x7F: return Long();
            case 0x3B: return (double)BitConverter.Int32BitsToSingle(Int());
            case 0x3E: return BitConverter.Int64BitsToDouble(Long());
            case 0x3D: return DateTime1900(Int(), UInt());
            case 0x3A: { int d = UShort(); int m = UShort(); return Base1900.AddDays(d).AddMinutes(m); }
            case 0x3C: { long hi = Int(); long lo = UInt(); return ((hi << 32) | lo) / 10000m; }
            case 0x7A: return Int() / 10000m;
        }
        if (t.Kind is SqlKind.NVarChar or SqlKind.NChar or SqlKind.VarChar or SqlKind.Char or SqlKind.VarBinary or SqlKind.Binary)
        {
            byte[] data;
            if (t.Length == -1) data = ReadPlp();
            else { int l = UShort(); data = l == 0xFFFF ? null : Bytes(l); }
            if (data == null) return null;
            if (t.IsBinary) return data;
            return t.Kind is SqlKind.NVarChar or SqlKind.NChar ? Encoding.Unicode.GetString(data) : Encoding.Latin1.GetString(data);
        }
        if (rpc && tok is 0x63 or 0x23 or 0x22)
        {
            // The client sends text longer than 4000 characters (sp_executesql's statement among them) as ntext.
            int l = Int();
            if (l < 0) return null;
            var data = Bytes(l);
            return tok == 0x22 ? data : tok == 0x63 ? Encoding.Unicode.GetString(data) : Encoding.Latin1.GetString(data);
        }
        if (tok is 0x63 or 0x23 or 0x22)
        {
            int tp = Byte();
            if (tp == 0) return null;
            Bytes(tp); Bytes(8);
            int l = Int();
            var data = Bytes(l);
            return tok == 0x22 ? data : tok == 0x63 ? Encoding.Unicode.GetString(data) : Encoding.Latin1.GetString(data);
        }
        if (tok == 0xF1) { var d = ReadPlp(); return d == null ? null : Encoding.Unicode.GetString(d); }
        if (tok == 0x62)
        {
            int l = Int(); if (l == 0) return null;
            var d = Bytes(l); return Encoding.Unicode.GetString(d, 2, d.Length - 2);
        }
        int len = Byte();
        if (len == 0) return null;
        switch (t.Kind)
        {
            case SqlKind.TinyInt: case SqlKind.SmallInt: case SqlKind.Int: case SqlKind.BigInt:
                {
                    var b = Bytes(len);
                    return len == 1 ? b[0] : len == 2 ? (short)BitConverter.ToInt16(b) : len == 4 ? BitConverter.ToInt32(b) : (object)BitConverter.ToInt64(b);
                }
            case SqlKind.Bit: return Byte() != 0;
            case SqlKind.Real: case SqlKind.Float:
                return len == 4 ? (double)BitConverter.Int32BitsToSingle(Int()) : BitConverter.Int64BitsToDouble(Long());
            case SqlKind.Money: case SqlKind.SmallMoney:
                if (len == 4) return Int() / 10000m;
                { long hi = Int(); long lo = UInt(); return ((hi << 32) | lo) / 10000m; }
            case SqlKind.DateTime: case SqlKind.SmallDateTime:
                if (len == 4) { int d = UShort(); int m = UShort(); return Base1900.AddDays(d).AddMinutes(m); }
                return DateTime1900(Int(), UInt());
            case SqlKind.Decimal:
                {
                    int sign = Byte();
                    var mag = Bytes(len - 1);
                    var bi = new System.Numerics.BigInteger(mag, isUnsigned: true, isBigEndian: false);
                    decimal d = (decimal)bi;
                    for (int i = 0; i < t.Scale; i++) d /= 10;
                    return sign == 0 ? -d : d;
                }
            case SqlKind.UniqueIdentifier: return new Guid(Bytes(16));
            case SqlKind.Date: { var b = Bytes(3); return DateTime.MinValue.AddDays(b[0] | (b[1] << 8) | (b[2] << 16)); }
            case SqlKind.Time: { long u = ReadUnits(len); return new TimeSpan(u * (long)Math.Pow(10, 7 - t.Scale)); }
            case SqlKind.DateTime2:
                {
                    int tl = TimeLen(t.Scale);
                    long u = ReadUnits(tl);
                    var b = Bytes(3);
                    var dt = DateTime.MinValue.AddDays(b[0] | (b[1] << 8) | (b[2] << 16)).AddTicks(u * (long)Math.Pow(10, 7 - t.Scale));
                    if (t.Precision == 1) { Bytes(2); }
                    return dt;
                }
        }
        Bytes(len);
        return null;
    }

    static int TimeLen(int scale) => scale <= 2 ? 3 : scale <= 4 ? 4 : 5;
    long ReadUnits(int n) { long u = 0; for (int i = 0; i < n; i++) u |= (long)Byte() << (8 * i); return u; }

    static DateTime DateTime1900(int days, uint ticks) => Base1900.AddDays(days).AddTicks((long)Math.Round(ticks * (TimeSpan.TicksPerSecond / 300.0)));
}
