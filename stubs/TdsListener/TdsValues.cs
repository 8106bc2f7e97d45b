// Part of the SQL Server stand-in for local runs and tests (the real product talks to SQL Server).
// TDS values: decoding RPC parameter values, and encoding result columns (COLMETADATA type info and ROW values).
using System.Globalization;
using System.Numerics;
using System.Text;

namespace TdsListener;

enum Kind { Int1, Int2, Int4, Int8, Bit, Decimal, Money, Flt4, Flt8, DateTime, NVarChar, NVarCharMax, VarBinary, VarBinaryMax, Guid }

sealed record ColDef(string Name, Kind Kind, byte Scale = 0);

static class TdsValues
{
    static readonly DateTime Epoch1900 = new(1900, 1, 1);
    static readonly DateTime SqlMinDate = new(1753, 1, 1);
    static readonly Encoding Cp1252 = Encoding.GetEncoding(1252);
    /// SQL_Latin1_General_CP1_CI_AS, the collation of every string sent and of the session (tds.md §3).
    public static readonly byte[] Collation = [0x09, 0x04, 0xD0, 0x00, 0x34];

    // ---------------- RPC parameter values ----------------

    /// Reads TYPE_INFO and the value of one RPC parameter; NULL comes back as DBNull.Value.
    public static object ReadParam(TdsReader r)
    {
        byte t = r.U8();
        switch (t)
        {
            case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24: // INTN BITN FLTN MONEYN DATETIMN GUID
            {
                r.U8();
                int len = r.U8();
                if (len == 0) return DBNull.Value;
                return t switch
                {
                    0x26 => len switch { 1 => r.U8(), 2 => (short)r.U16(), 4 => r.I32(), _ => r.I64() },
                    0x68 => r.U8() != 0,
                    0x6D => len == 4 ? BitConverter.Int32BitsToSingle(r.I32()) : BitConverter.Int64BitsToDouble(r.I64()),
                    0x6E => len == 4 ? r.I32() / 10000m : (((long)r.I32() << 32) | r.U32()) / 10000m,
                    0x6F => len == 4 ? Epoch1900.AddDays(r.U16()).AddMinutes(r.U16())
                                     : Epoch1900.AddDays(r.I32()).AddMilliseconds((int)(r.U32() / 0.3 + 0.5)),
                    _ => new Guid(r.Bytes(16)),
                };
            }
            case 0x6A: case 0x6C: // DECIMALN NUMERICN: maxlen, precision, scale; value sign + LE magnitude
            {
                r.U8(); r.U8();
                byte scale = r.U8();
                int len = r.U8();
                if (len == 0) return DBNull.Value;
                bool negative = r.U8() == 0;
                var mag = new byte[16];
                r.Bytes(len - 1).CopyTo(mag, 0);
                return new decimal(BitConverter.ToInt32(mag, 0), BitConverter.ToInt32(mag, 4), BitConverter.ToInt32(mag, 8), negative, scale);
            }
            case 0x28: // DATEN
            {
                int len = r.U8();
                return len == 0 ? DBNull.Value : DateTime.MinValue.AddDays(ReadUInt(r, 3));
            }
            case 0x29: case 0x2A: case 0x2B: // TIMEN DATETIME2N DATETIMEOFFSETN
            {
                byte scale = r.U8();
                int len = r.U8();
                if (len == 0) return DBNull.Value;
                int timeLen = scale <= 2 ? 3 : scale <= 4 ? 4 : 5;
                var time = TimeSpan.FromTicks(ReadUInt(r, timeLen) * (long)Math.Pow(10, 7 - scale));
                if (t == 0x29) return time;
                var value = DateTime.MinValue.AddDays(ReadUInt(r, 3)).Add(time);
                if (t == 0x2B) value = value.AddMinutes((short)r.U16()); // stored as UTC; offset dropped
                return value;
            }
            case 0xA7: case 0xAF: case 0xE7: case 0xEF: // BIGVARCHR BIGCHAR NVARCHAR NCHAR
            {
                int max = r.U16();
                // The five collation bytes are skipped and 8-bit text is always decoded as code
                // page 1252, whereas SQL Server uses the code page of the collation sent with the
                // parameter.
                r.Bytes(5);
                var bytes = ReadVarBytes(r, max);
                if (bytes == null) return DBNull.Value;
                return t >= 0xE7 ? Encoding.Unicode.GetString(bytes) : Cp1252.GetString(bytes);
            }
            case 0xA5: case 0xAD: // BIGVARBINARY BIGBINARY (rowversion arrives as binary(8))
                return (object)ReadVarBytes(r, r.U16()) ?? DBNull.Value;
            default:
                // Parameter types that SQL Server accepts but this code does not handle, such as
                // xml, text, ntext, image, sql_variant or table-valued parameters, throw
                // NotSupportedException here.
                throw new NotSupportedException($"parameter TDS type 0x{t:X2} is not supported by the stand-in");
        }
    }

    static long ReadUInt(TdsReader r, int n)
    {
        long v = 0;
        for (int i = 0; i < n; i++) v |= (long)r.U8() << (8 * i);
        return v;
    }

    /// USHORT-length value, or PLP (maxlen 0xFFFF: total length, then chunks ending with a 0-length one).
    static byte[] ReadVarBytes(TdsReader r, int max)
    {
        if (max != 0xFFFF)
        {
            int len = r.U16();
            return len == 0xFFFF ? null : r.Bytes(len);
        }
        if ((ulong)r.I64() == ulong.MaxValue) return null;
        var ms = new MemoryStream();
        for (int chunk; (chunk = r.I32()) != 0;) ms.Write(r.Bytes(chunk));
        return ms.ToArray();
    }

    // ---------------- result columns ----------------

    /// TDS kind for a column MariaDB typed itself (no matching *Result member): tds.md §7.
    public static ColDef FromMariaDb(string name, Type type, int? size, int? scale)
    {
        Kind k = Type.GetTypeCode(type) switch
        {
            TypeCode.Int32 or TypeCode.UInt16 => Kind.Int4,
            TypeCode.Int64 or TypeCode.UInt32 or TypeCode.UInt64 => Kind.Int8,
            TypeCode.Int16 or TypeCode.SByte => Kind.Int2,
            TypeCode.Byte => Kind.Int1,
            TypeCode.Boolean => Kind.Bit,
            TypeCode.Decimal => Kind.Decimal,
            TypeCode.Double => Kind.Flt8,
            TypeCode.Single => Kind.Flt4,
            TypeCode.DateTime => Kind.DateTime,
            _ when type == typeof(byte[]) => size > 8000 ? Kind.VarBinaryMax : Kind.VarBinary,
            _ when type == typeof(Guid) => Kind.Guid,
            _ => size > 4000 ? Kind.NVarCharMax : Kind.NVarChar,
        };
        return new ColDef(name, k, (byte)Math.Clamp(scale ?? 0, 0, 28));
    }

    public static void WriteColMetadata(TdsWriter w, IReadOnlyList<ColDef> cols)
    {
        w.U8(0x81); w.U16(cols.Count);
        foreach (var c in cols)
        {
            // Every column is marked nullable with user type 0, while SQL Server sends each
            // column's real nullability and its identity and updatable flags.
            w.I32(0); w.U16(0x0001); // UserType, Flags: nullable
            switch (c.Kind)
            {
                case Kind.Int1: w.U8(0x26); w.U8(1); break;
                case Kind.Int2: w.U8(0x26); w.U8(2); break;
                case Kind.Int4: w.U8(0x26); w.U8(4); break;
                case Kind.Int8: w.U8(0x26); w.U8(8); break;
                case Kind.Bit: w.U8(0x68); w.U8(1); break;
                // Decimal columns always claim precision 38 and length 17, and NVarChar and
                // VarBinary columns a length of 8000 bytes, whatever the MariaDB column holds; SQL
                // Server sends each column's declared precision and length.
                case Kind.Decimal: w.U8(0x6A); w.U8(17); w.U8(38); w.U8(c.Scale); break;
                case Kind.Money: w.U8(0x6E); w.U8(8); break;
                case Kind.Flt4: w.U8(0x6D); w.U8(4); break;
                case Kind.Flt8: w.U8(0x6D); w.U8(8); break;
                case Kind.DateTime: w.U8(0x6F); w.U8(8); break;
                case Kind.Guid: w.U8(0x24); w.U8(16); break;
                case Kind.NVarChar: w.U8(0xE7); w.U16(8000); w.Bytes(Collation); break;
                case Kind.NVarCharMax: w.U8(0xE7); w.U16(0xFFFF); w.Bytes(Collation); break;
                case Kind.VarBinary: w.U8(0xA5); w.U16(8000); break;
                case Kind.VarBinaryMax: w.U8(0xA5); w.U16(0xFFFF); break;
            }
            w.BVarchar(c.Name);
        }
        w.Spill();
    }

    /// Writes one value in the column's kind, converting what MariaDB returned (throws if it can't).
    public static void WriteValue(TdsWriter w, ColDef c, object v)
    {
        var inv = CultureInfo.InvariantCulture;
        if (v is null or DBNull)
        {
            switch (c.Kind)
            {
                case Kind.NVarChar: case Kind.VarBinary: w.U16(0xFFFF); break;
                case Kind.NVarCharMax: case Kind.VarBinaryMax: w.I64(-1); break;
                default: w.U8(0); break;
            }
            return;
        }
        switch (c.Kind)
        {
            case Kind.Int1: w.U8(1); w.U8(Convert.ToByte(v, inv)); break;
            case Kind.Int2: w.U8(2); w.U16(Convert.ToInt16(v, inv)); break;
            case Kind.Int4: w.U8(4); w.I32(Convert.ToInt32(v, inv)); break;
            case Kind.Int8: w.U8(8); w.I64(Convert.ToInt64(v, inv)); break;
            case Kind.Bit: w.U8(1); w.U8(ToBool(v) ? (byte)1 : (byte)0); break;
            case Kind.Flt4: w.U8(4); w.I32(BitConverter.SingleToInt32Bits(Convert.ToSingle(v, inv))); break;
            case Kind.Flt8: w.U8(8); w.I64(BitConverter.DoubleToInt64Bits(Convert.ToDouble(v, inv))); break;
            case Kind.Money:
            {
                long m = (long)Math.Round(Convert.ToDecimal(v, inv) * 10000m, MidpointRounding.AwayFromZero);
                w.U8(8); w.I32((int)(m >> 32)); w.U32((uint)m);
                break;
            }
            case Kind.Decimal:
            {
                decimal d = Math.Round(Convert.ToDecimal(v, inv), c.Scale, MidpointRounding.AwayFromZero);
                int[] bits = decimal.GetBits(d);
                var mag = new BigInteger((uint)bits[0]) | (new BigInteger((uint)bits[1]) << 32) | (new BigInteger((uint)bits[2]) << 64);
                mag *= BigInteger.Pow(10, c.Scale - ((bits[3] >> 16) & 0xFF));
                var bytes = new byte[16];
                mag.ToByteArray(isUnsigned: true).CopyTo(bytes, 0);
                w.U8(17); w.U8(d < 0 ? (byte)0 : (byte)1); w.Bytes(bytes);
                break;
            }
            case Kind.DateTime:
            {
                // SQL Server's datetime starts in 1753 (a MariaDB zero date arrives as DateTime.MinValue): clamp.
                var dt = ToDateTime(v);
                if (dt < SqlMinDate) dt = SqlMinDate;
                int days = (dt.Date - Epoch1900).Days;
                int ticks = (int)(dt.TimeOfDay.Ticks / (double)TimeSpan.TicksPerMillisecond * 0.3 + 0.5);
                if (ticks >= 25920000) { days++; ticks = 0; }
                w.U8(8); w.I32(days); w.I32(ticks);
                break;
            }
            case Kind.Guid: w.U8(16); w.Bytes((v is Guid g ? g : Guid.Parse(ToText(v))).ToByteArray()); break;
            case Kind.NVarChar:
            {
                string s = ToText(v);
                if (s.Length > 4000) s = s[..4000];
                w.U16(s.Length * 2); w.Bytes(Encoding.Unicode.GetBytes(s));
                break;
            }
            case Kind.VarBinary:
            {
                var b = ToBinary(v);
                if (b.Length > 8000) b = b[..8000];
                w.U16(b.Length); w.Bytes(b);
                break;
            }
            case Kind.NVarCharMax: WritePlp(w, Encoding.Unicode.GetBytes(ToText(v))); break;
            case Kind.VarBinaryMax: WritePlp(w, ToBinary(v)); break;
        }
    }

    static void WritePlp(TdsWriter w, byte[] b)
    {
        w.I64(b.Length);
        if (b.Length > 0) { w.I32(b.Length); w.Bytes(b); }
        w.I32(0);
    }

    static bool ToBool(object v) => v switch
    {
        bool b => b,
        string s => s.Trim() == "1" || s.Trim().Equals("true", StringComparison.OrdinalIgnoreCase),
        byte[] b => b.Any(x => x != 0),
        _ => Convert.ToDecimal(v, CultureInfo.InvariantCulture) != 0,
    };

    static DateTime ToDateTime(object v) => v switch
    {
        DateTime d => d,
        DateTimeOffset o => o.DateTime,
        MySqlConnector.MySqlDateTime m => m.IsValidDateTime ? m.GetDateTime() : DateTime.MinValue,
        TimeSpan t => SqlMinDate.Date.Add(t),
        _ => Convert.ToDateTime(v, CultureInfo.InvariantCulture),
    };

    static string ToText(object v) => v switch
    {
        string s => s,
        byte[] b => Encoding.UTF8.GetString(b),
        DateTime d => d.ToString("yyyy-MM-dd HH:mm:ss.FFFFFFF", CultureInfo.InvariantCulture).TrimEnd('.'),
        bool b => b ? "1" : "0",
        _ => Convert.ToString(v, CultureInfo.InvariantCulture),
    };

    /// Binary members (e.g. rowversion): bytes as they are; an integer as 8 big-endian bytes like SQL Server's rowversion.
    static byte[] ToBinary(object v) => v switch
    {
        byte[] b => b,
        string s => Encoding.UTF8.GetBytes(s),
        Guid g => g.ToByteArray(),
        _ => BitConverter.GetBytes(Convert.ToInt64(v, CultureInfo.InvariantCulture)).Reverse().ToArray(),
    };
}
