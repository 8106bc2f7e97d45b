// Part of the SQL Server stand-in for local runs and tests (the real product talks to SQL Server).
// TDS framing: reading request messages, writing reply messages split at the packet size, common tokens.
using System.Buffers.Binary;
using System.Text;

namespace TdsListener;

sealed record TdsMessage(byte Type, byte Status, byte[] Data);

/// Reads little-endian TDS primitives from a message body.
sealed class TdsReader(byte[] data)
{
    public int Pos;
    public bool More => Pos < data.Length;
    public byte U8() => data[Pos++];
    public ushort U16() { var v = BinaryPrimitives.ReadUInt16LittleEndian(data.AsSpan(Pos)); Pos += 2; return v; }
    public int I32() { var v = BinaryPrimitives.ReadInt32LittleEndian(data.AsSpan(Pos)); Pos += 4; return v; }
    public uint U32() => (uint)I32();
    public long I64() { var v = BinaryPrimitives.ReadInt64LittleEndian(data.AsSpan(Pos)); Pos += 8; return v; }
    public byte[] Bytes(int n) { var v = data.AsSpan(Pos, n).ToArray(); Pos += n; return v; }
    public string Ucs2(int chars) => Encoding.Unicode.GetString(Bytes(chars * 2));
    public string BVarchar() => Ucs2(U8());

    /// ALL_HEADERS: total length (including itself), then headers; only skipped here.
    public void SkipAllHeaders() { int total = I32(); Pos += total - 4; }

    public static TdsMessage ReadMessage(Stream s)
    {
        var body = new MemoryStream();
        var head = new byte[8];
        byte type = 0, status = 0;
        bool first = true;
        while (true)
        {
            if (!ReadExactly(s, head, 8)) return null;
            if (first) { type = head[0]; status = head[1]; first = false; }
            int len = BinaryPrimitives.ReadUInt16BigEndian(head.AsSpan(2)) - 8;
            var chunk = new byte[len];
            if (!ReadExactly(s, chunk, len)) return null;
            body.Write(chunk);
            if ((head[1] & 0x01) != 0) return new TdsMessage(type, status, body.ToArray());
        }
    }

    static bool ReadExactly(Stream s, byte[] buf, int n)
    {
        for (int got = 0; got < n;)
        {
            int k = s.Read(buf, got, n - got);
            if (k <= 0) return false;
            got += k;
        }
        return true;
    }
}

/// Builds one reply message (packet type 0x04) and sends it in packets of the negotiated size.
sealed class TdsWriter(Stream stream, int packetSize, int spid)
{
    MemoryStream buf = new();
    byte packetId = 1;

    public void U8(byte v) => buf.WriteByte(v);
    public void U16(int v) { Span<byte> b = stackalloc byte[2]; BinaryPrimitives.WriteUInt16LittleEndian(b, (ushort)v); buf.Write(b); }
    public void I32(int v) { Span<byte> b = stackalloc byte[4]; BinaryPrimitives.WriteInt32LittleEndian(b, v); buf.Write(b); }
    public void U32(uint v) => I32((int)v);
    public void I64(long v) { Span<byte> b = stackalloc byte[8]; BinaryPrimitives.WriteInt64LittleEndian(b, v); buf.Write(b); }
    public void Bytes(ReadOnlySpan<byte> v) => buf.Write(v);
    public void BVarchar(string s) { U8((byte)s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
    public void UsVarchar(string s) { U16(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }

    /// Sends every full packet collected so far; the rest waits for more tokens or End().
    public void Spill()
    {
        int payload = packetSize - 8, off = 0, len = (int)buf.Length;
        if (len <= payload) return;
        var data = buf.GetBuffer();
        for (; len - off > payload; off += payload) Send(data, off, payload, 0);
        var rest = new MemoryStream();
        rest.Write(data, off, len - off);
        buf = rest;
    }

    public void End()
    {
        Spill();
        Send(buf.GetBuffer(), 0, (int)buf.Length, 1);
        buf = new MemoryStream();
        stream.Flush();
    }

    void Send(byte[] data, int off, int len, byte status)
    {
        var head = new byte[8];
        head[0] = 0x04;
        head[1] = status;
        BinaryPrimitives.WriteUInt16BigEndian(head.AsSpan(2), (ushort)(len + 8));
        BinaryPrimitives.WriteUInt16BigEndian(head.AsSpan(4), (ushort)spid);
        head[6] = packetId++;
        stream.Write(head);
        stream.Write(data, off, len);
    }

    // ---- tokens ----
    public const byte DONE = 0xFD, DONEPROC = 0xFE, DONEINPROC = 0xFF;

    /// DONE/DONEPROC/DONEINPROC: status (0x01 more, 0x02 error, 0x10 count, 0x20 attention ack), curcmd, rows.
    public void Done(byte token, int status, int curCmd, long rows)
    {
        U8(token); U16(status); U16(curCmd); I64(rows);
        Spill();
    }

    public void EnvChange(byte type, byte[] newValue, byte[] oldValue)
    {
        U8(0xE3); U16(3 + newValue.Length + oldValue.Length);
        U8(type); U8((byte)newValue.Length); Bytes(newValue); U8((byte)oldValue.Length); Bytes(oldValue);
    }

    /// ENVCHANGE whose values are B_VARCHAR strings (database, packet size): lengths in characters.
    public void EnvChange(byte type, string newValue, string oldValue)
    {
        U8(0xE3); U16(3 + 2 * (newValue.Length + oldValue.Length));
        U8(type); BVarchar(newValue); BVarchar(oldValue);
    }

    public void Error(int number, string message, string proc, byte cls = 16)
    {
        if (message.Length > 4000) message = message[..4000];
        if (proc.Length > 128) proc = proc[..128];
        const string server = "TdsListener";
        U8(0xAA);
        U16(4 + 1 + 1 + 2 + 2 * message.Length + 1 + 2 * server.Length + 1 + 2 * proc.Length + 4);
        I32(number); U8(1); U8(cls); UsVarchar(message); BVarchar(server); BVarchar(proc); I32(1);
    }

    /// RETURNVALUE of an int output parameter; the name must carry its '@'.
    public void ReturnValue(string name, int value)
    {
        U8(0xAC); U16(0); BVarchar(name); U8(0x01); I32(0); U16(0x0001);
        U8(0x26); U8(4); U8(4); I32(value);
    }
}
