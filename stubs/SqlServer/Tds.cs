// Part of the SQL Server stand-in (stubs/SqlServer): the TDS 7.4 side that System.Data.SqlClient talks to.
// It reads PRELOGIN, LOGIN7, SQL batches, sp_executesql RPCs and transaction requests (begin, commit,
// rollback), and writes result sets, row counts and errors as TDS tokens. The statements themselves run on PostgreSQL (see Backend.cs).
using System.Buffers.Binary;
using System.Net.Sockets;
using System.Numerics;
using System.Text;

namespace SqlServerStandIn;

/// <summary>One result of a statement: columns and rows, or only a count of affected rows.</summary>
public sealed class Result
{
    public List<(string Name, Type Type)> Columns;
    public List<object[]> Rows = new();
    public long Affected;
}

public sealed class TdsSession
{
    const byte SqlBatch = 1, Rpc = 3, Reply = 4, Attention = 6, TransactionManager = 14, Login7 = 16, PreLogin = 18;
    static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
    static readonly DateTime Epoch1900 = new DateTime(1900, 1, 1);

    readonly NetworkStream stream;
    readonly Func<string, Backend> open;
    Backend backend;
    int packetSize = 4096;

    public TdsSession(NetworkStream s, Func<string, Backend> openCatalog) { stream = s; open = openCatalog; }

    public void Run()
    {
        try
        {
            while (true)
            {
                var (type, body) = ReadMessage();
                if (body == null) return;
                switch (type)
                {
                    case PreLogin: SendPreLogin(); break;
                    case Login7: Login(body); break;
                    case SqlBatch: Batch(body); break;
                    case Rpc: RpcCall(body); break;
                    case TransactionManager: Transaction(body); break;
                    // Requests run to the end before the next message is read, so an attention is
                    // only acknowledged and cancels nothing, unlike SQL Server, which stops the
                    // running request.
                    case Attention: Send(Done(0xFD, 0x20, 0)); break;
                    default: Send(Error($"Unsupported TDS message {type}"), Done(0xFD, 0x02, 0)); break;
                }
            }
        }
        catch (IOException) { }
        finally { backend?.Dispose(); }
    }

    (byte, byte[]) ReadMessage()
    {
        var all = new MemoryStream();
        byte type = 0;
        while (true)
        {
            byte[] head = ReadExact(8);
            if (head == null) return (0, null);
            type = head[0];
            int len = (head[2] << 8) | head[3];
            all.Write(ReadExact(len - 8));
            if ((head[1] & 1) != 0) return (type, all.ToArray());
        }
    }

    byte[] ReadExact(int n)
    {
        byte[] b = new byte[n];
        int got = 0;
        while (got < n)
        {
            int r = stream.Read(b, got, n - got);
            if (r == 0) return null;
            got += r;
        }
        return b;
    }

    void Send(params byte[][] tokens)
    {
        byte[] data = tokens.SelectMany(t => t).ToArray();
        int max = packetSize - 8, off = 0;
        do
        {
            int n = Math.Min(max, data.Length - off);
            byte[] packet = new byte[n + 8];
            packet[0] = Reply;
            packet[1] = (byte)(off + n >= data.Length ? 1 : 0);
            packet[2] = (byte)((n + 8) >> 8);
            packet[3] = (byte)(n + 8);
            packet[6] = 1;
            Array.Copy(data, off, packet, 8, n);
            stream.Write(packet);
            off += n;
        } while (off < data.Length);
    }

    void SendPreLogin()
    {
        // VERSION, ENCRYPTION (not supported: no TLS), INSTOPT, THREADID, MARS (off); then the data.
        byte[][] opts = { new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[4], new byte[] { 0 } };
        var w = new MemoryStream();
        int offset = opts.Length * 5 + 1;
        for (byte i = 0; i < opts.Length; i++)
        {
            w.Write(new byte[] { i, (byte)(offset >> 8), (byte)offset, 0, (byte)opts[i].Length });
            offset += opts[i].Length;
        }
        w.WriteByte(0xFF);
        foreach (byte[] o in opts) w.Write(o);
        Send(w.ToArray());
    }

    void Login(byte[] b)
    {
        packetSize = Math.Clamp(BinaryPrimitives.ReadInt32LittleEndian(b.AsSpan(8)), 512, 32767);
        int ib = BinaryPrimitives.ReadUInt16LittleEndian(b.AsSpan(68)), cch = BinaryPrimitives.ReadUInt16LittleEndian(b.AsSpan(70));
        string catalog = Encoding.Unicode.GetString(b, ib, cch * 2);
        try { backend = open(catalog); }
        catch (Exception ex) { Send(Error(ex.Message, 4060), Done(0xFD, 0x02, 0)); return; }

        var ack = new MemoryStream();
        ack.WriteByte(1);
        ack.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 });
        ack.Write(BVarChar("Microsoft SQL Server"));
        ack.Write(new byte[] { 15, 0, 0x07, 0xD0 });
        Send(EnvChange(1, BVarChar(catalog), BVarChar("master")),
             EnvChange(7, new byte[] { 5 }.Concat(Collation).ToArray(), new byte[] { 0 }),
             Token(0xAD, ack.ToArray()),
             EnvChange(4, BVarChar(packetSize.ToString()), BVarChar("4096")),
             Done(0xFD, 0, 0));
    }

    void Batch(byte[] b)
    {
        int skip = BinaryPrimitives.ReadInt32LittleEndian(b);
        Execute(Encoding.Unicode.GetString(b, skip, b.Length - skip), new List<Parameter>(), false);
    }

    /// <summary>Begin (5), commit (7) or rollback (8) of the connection's one transaction, whose id is always 1.</summary>
    void Transaction(byte[] b)
    {
        int request = BinaryPrimitives.ReadUInt16LittleEndian(b.AsSpan(BinaryPrimitives.ReadInt32LittleEndian(b)));
        byte[] id = { 8, 1, 0, 0, 0, 0, 0, 0, 0 }, none = { 0 };
        try
        {
            // The isolation level and name carried by a begin request are ignored: BEGIN opens
            // PostgreSQL's default level, where SQL Server applies the requested one.
            backend.Execute(request == 5 ? "BEGIN" : request == 7 ? "COMMIT" : "ROLLBACK", new List<Parameter>());
            Send(request == 5 ? EnvChange(8, id, none) : EnvChange((byte)(request == 7 ? 9 : 10), none, id), Done(0xFD, 0, 0));
        }
        catch (Exception ex) { Send(Error(ex.Message), Done(0xFD, 0x02, 0)); }
    }

    void RpcCall(byte[] b)
    {
        int pos = BinaryPrimitives.ReadInt32LittleEndian(b);
        int nameLen = BinaryPrimitives.ReadUInt16LittleEndian(b.AsSpan(pos)); pos += 2;
        int procId = -1;
        if (nameLen == 0xFFFF) { procId = BinaryPrimitives.ReadUInt16LittleEndian(b.AsSpan(pos)); pos += 2; }
        else pos += nameLen * 2;
        pos += 2; // option flags
        var pars = new List<Parameter>();
        while (pos < b.Length && b[pos] != 0xFF && b[pos] != 0xFE)
            pars.Add(ReadParameter(b, ref pos));
        if (procId != 10 || pars.Count == 0)
        {
            Send(Error("Only sp_executesql is supported"), Done(0xFE, 0x02, 0));
            return;
        }
        // The second parameter, the declaration list, is skipped; parameters keep their wire types
        // and no OUTPUT value is ever returned, unlike SQL Server's sp_executesql.
        Execute((string)pars[0].Value, pars.Skip(2).ToList(), true);
    }

    void Execute(string sql, List<Parameter> pars, bool rpc)
    {
        var tokens = new List<byte[]>();
        byte done = rpc ? (byte)0xFF : (byte)0xFD;
        try
        {
            List<Result> results = backend.Execute(sql, pars);
            for (int i = 0; i < results.Count; i++)
            {
                Result r = results[i];
                if (r.Columns != null) tokens.AddRange(ResultSet(r));
                bool last = i == results.Count - 1;
                tokens.Add(Done(done, (ushort)(0x10 | (last && !rpc ? 0 : 1)), r.Columns != null ? r.Rows.Count : r.Affected));
            }
            if (results.Count == 0) tokens.Add(Done(done, 0, 0));
            if (rpc) tokens.Add(new byte[] { 0x79, 0, 0, 0, 0 });
            if (rpc) tokens.Add(Done(0xFE, 0, 0));
        }
        catch (Exception ex)
        {
            tokens.Clear();
            // Results of statements that already succeeded in the batch are dropped and only this
            // error is sent, always as number 50000 with class 16, whereas SQL Server has already
            // sent those results and reports the real error number.
            tokens.Add(Error(ex.Message));
            tokens.Add(Done(rpc ? (byte)0xFE : (byte)0xFD, 0x02, 0));
        }
        Send(tokens.ToArray());
    }

    #region Parameters
    public sealed class Parameter
    {
        public string Name;
        public object Value;
        public Type Type;
        public bool IsDate;
    }

    static Parameter ReadParameter(byte[] b, ref int pos)
    {
        int nl = b[pos++];
        var p = new Parameter { Name = Encoding.Unicode.GetString(b, pos, nl * 2).TrimStart('@') };
        pos += nl * 2;
        pos++; // status flags
        byte type = b[pos++];
        switch (type)
        {
            case 0x26: // INTN
            {
                pos++;
                int len = b[pos++];
                p.Value = len switch
                {
                    0 => null,
                    1 => (int)b[pos],
                    2 => (int)BinaryPrimitives.ReadInt16LittleEndian(b.AsSpan(pos)),
                    4 => BinaryPrimitives.ReadInt32LittleEndian(b.AsSpan(pos)),
                    _ => (object)BinaryPrimitives.ReadInt64LittleEndian(b.AsSpan(pos)),
                };
                p.Type = p.Value?.GetType() ?? (len == 8 ? typeof(long) : typeof(int));
                pos += len;
                break;
            }
            case 0x68: // BITN
            {
                pos++;
                int len = b[pos++];
                p.Type = typeof(bool);
                p.Value = len == 0 ? null : b[pos] != 0;
                pos += len;
                break;
            }
            case 0x6A: case 0x6C: // DECIMALN, NUMERICN
            {
                pos++;
                pos++; // precision
                int scale = b[pos++];
                int len = b[pos++];
                p.Type = typeof(decimal);
                if (len > 0)
                {
                    bool positive = b[pos] == 1;
                    var mag = new BigInteger(b.AsSpan(pos + 1, len - 1), isUnsigned: true);
                    // The value goes through .NET decimal, so a magnitude above about 7.9e28,
                    // which SQL Server's decimal of up to 38 digits holds, makes this conversion
                    // throw.
                    decimal v = (decimal)mag / (decimal)BigInteger.Pow(10, scale);
                    p.Value = positive ? v : -v;
                }
                pos += len;
                break;
            }
            case 0x6D: // FLTN
            {
                pos++;
                int len = b[pos++];
                p.Type = typeof(double);
                p.Value = len == 0 ? null : len == 4 ? BinaryPrimitives.ReadSingleLittleEndian(b.AsSpan(pos)) : BinaryPrimitives.ReadDoubleLittleEndian(b.AsSpan(pos));
                pos += len;
                break;
            }
            case 0x6F: // DATETIMN
            {
                pos++;
                int len = b[pos++];
                p.Type = typeof(DateTime);
                if (len == 8)
                    p.Value = Epoch1900.AddDays(BinaryPrimitives.ReadInt32LittleEndian(b.AsSpan(pos))).AddMilliseconds(BinaryPrimitives.ReadUInt32LittleEndian(b.AsSpan(pos + 4)) * 10 / 3.0);
                else if (len == 4)
                    p.Value = Epoch1900.AddDays(BinaryPrimitives.ReadUInt16LittleEndian(b.AsSpan(pos))).AddMinutes(BinaryPrimitives.ReadUInt16LittleEndian(b.AsSpan(pos + 2)));
                pos += len;
                break;
            }
            case 0x28: // DATEN
            {
                int len = b[pos++];
                p.Type = typeof(DateTime);
                p.IsDate = true;
                if (len == 3) p.Value = DateTime.MinValue.AddDays(b[pos] | (b[pos + 1] << 8) | (b[pos + 2] << 16));
                pos += len;
                break;
            }
            case 0x2A: // DATETIME2N
            {
                int scale = b[pos++];
                int len = b[pos++];
                p.Type = typeof(DateTime);
                if (len > 0)
                {
                    int tlen = len - 3;
                    long t = 0;
                    for (int i = tlen - 1; i >= 0; i--) t = (t << 8) | b[pos + i];
                    int days = b[pos + tlen] | (b[pos + tlen + 1] << 8) | (b[pos + tlen + 2] << 16);
                    p.Value = DateTime.MinValue.AddDays(days).AddTicks(t * (long)Math.Pow(10, 7 - scale));
                }
                pos += len;
                break;
            }
            case 0xE7: case 0xEF: case 0xA7: case 0xAF: case 0xA5: case 0xAD: // (N)VARCHAR, (N)CHAR, VARBINARY, BINARY
            {
                int max = BinaryPrimitives.ReadUInt16LittleEndian(b.AsSpan(pos)); pos += 2;
                bool binary = type == 0xA5 || type == 0xAD;
                if (!binary) pos += 5;
                byte[] data;
                if (max == 0xFFFF) data = ReadPlp(b, ref pos);
                else
                {
                    int len = BinaryPrimitives.ReadUInt16LittleEndian(b.AsSpan(pos)); pos += 2;
                    data = len == 0xFFFF ? null : b.AsSpan(pos, len).ToArray();
                    if (data != null) pos += len;
                }
                p.Type = binary ? typeof(byte[]) : typeof(string);
                p.Value = data == null ? null : binary ? data
                    : type == 0xE7 || type == 0xEF ? Encoding.Unicode.GetString(data) : Encoding.Latin1.GetString(data);
                break;
            }
            case 0x24: // GUIDN
            {
                pos++;
                int len = b[pos++];
                p.Type = typeof(Guid);
                p.Value = len == 0 ? null : new Guid(b.AsSpan(pos, 16));
                pos += len;
                break;
            }
            default:
                throw new NotSupportedException($"Parameter type 0x{type:X2}");
        }
        return p;
    }

    static byte[] ReadPlp(byte[] b, ref int pos)
    {
        ulong total = BinaryPrimitives.ReadUInt64LittleEndian(b.AsSpan(pos)); pos += 8;
        if (total == ulong.MaxValue) return null;
        var m = new MemoryStream();
        while (true)
        {
            int chunk = BinaryPrimitives.ReadInt32LittleEndian(b.AsSpan(pos)); pos += 4;
            if (chunk == 0) return m.ToArray();
            m.Write(b, pos, chunk);
            pos += chunk;
        }
    }
    #endregion

    #region Tokens
    static byte[] Token(byte type, byte[] data)
    {
        var m = new MemoryStream();
        m.WriteByte(type);
        m.Write(BitConverter.GetBytes((ushort)data.Length));
        m.Write(data);
        return m.ToArray();
    }

    static byte[] EnvChange(byte type, byte[] newValue, byte[] oldValue) => Token(0xE3, new[] { type }.Concat(newValue).Concat(oldValue).ToArray());

    static byte[] BVarChar(string s) => new[] { (byte)s.Length }.Concat(Encoding.Unicode.GetBytes(s)).ToArray();

    static byte[] UsVarChar(string s) => BitConverter.GetBytes((ushort)s.Length).Concat(Encoding.Unicode.GetBytes(s)).ToArray();

    static byte[] Done(byte token, ushort status, long count)
    {
        var m = new MemoryStream();
        m.WriteByte(token);
        m.Write(BitConverter.GetBytes(status));
        m.Write(BitConverter.GetBytes((ushort)0xC1));
        m.Write(BitConverter.GetBytes(count));
        return m.ToArray();
    }

    static byte[] Error(string message, int number = 50000)
    {
        if (message.Length > 2000) message = message.Substring(0, 2000);
        var m = new MemoryStream();
        m.Write(BitConverter.GetBytes(number));
        m.WriteByte(1);   // state
        m.WriteByte(16);  // class: a user error that ends the statement
        m.Write(UsVarChar(message));
        m.Write(BVarChar("localhost"));
        m.Write(BVarChar(""));
        m.Write(BitConverter.GetBytes(1));
        return Token(0xAA, m.ToArray());
    }

    /// <summary>COLMETADATA and one ROW token per row, each column typed as the program's getters need.</summary>
    static IEnumerable<byte[]> ResultSet(Result r)
    {
        int n = r.Columns.Count;
        var kinds = new ColumnKind[n];
        var meta = new MemoryStream();
        meta.WriteByte(0x81);
        meta.Write(BitConverter.GetBytes((ushort)n));
        for (int c = 0; c < n; c++)
        {
            Type t = r.Columns[c].Type;
            var k = kinds[c] = new ColumnKind { Type = t };
            meta.Write(new byte[] { 0, 0, 0, 0, 0x09, 0x00 });
            if (t == typeof(short) || t == typeof(int) || t == typeof(long) || t == typeof(byte))
            {
                k.Size = t == typeof(short) ? 2 : t == typeof(long) ? 8 : t == typeof(byte) ? 1 : 4;
                meta.Write(new byte[] { 0x26, (byte)k.Size });
            }
            else if (t == typeof(bool)) meta.Write(new byte[] { 0x68, 1 });
            else if (t == typeof(decimal))
            {
                // The scale is the largest found among the returned values, 2 when there are none,
                // and precision is always 38, whereas SQL Server sends the column's declared
                // precision and scale.
                k.Scale = r.Rows.Select(row => row[c]).OfType<decimal>().Select(d => (int)((decimal.GetBits(d)[3] >> 16) & 0xFF)).DefaultIfEmpty(2).Max();
                meta.Write(new byte[] { 0x6C, 17, 38, (byte)k.Scale });
            }
            else if (t == typeof(double) || t == typeof(float)) meta.Write(new byte[] { 0x6D, 8 });
            else if (t == typeof(DateTime)) meta.Write(new byte[] { 0x6F, 8 });
            else if (t == typeof(byte[])) meta.Write(new byte[] { 0xA5, 0x40, 0x1F });
            else
            {
                // Any other .NET type, such as Guid or TimeSpan, is sent as nvarchar text in
                // invariant culture, so the client reads a string where SQL Server would send
                // uniqueidentifier or time.
                k.Text = true;
                k.Plp = r.Rows.Any(row => row[c] != null && Convert.ToString(row[c]).Length > 4000);
                meta.WriteByte(0xE7);
                meta.Write(BitConverter.GetBytes(k.Plp ? (ushort)0xFFFF : (ushort)8000));
                meta.Write(Collation);
            }
            meta.Write(BVarChar(r.Columns[c].Name));
        }
        yield return meta.ToArray();

        foreach (object[] row in r.Rows)
        {
            var m = new MemoryStream();
            m.WriteByte(0xD1);
            for (int c = 0; c < n; c++) WriteValue(m, kinds[c], row[c]);
            yield return m.ToArray();
        }
    }

    sealed class ColumnKind { public Type Type; public int Size; public int Scale; public bool Text; public bool Plp; }

    static void WriteValue(MemoryStream m, ColumnKind k, object v)
    {
        Type t = k.Type;
        if (k.Text)
        {
            if (v == null)
            {
                if (k.Plp) m.Write(BitConverter.GetBytes(ulong.MaxValue)); else m.Write(new byte[] { 0xFF, 0xFF });
                return;
            }
            byte[] s = Encoding.Unicode.GetBytes(Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture));
            if (k.Plp)
            {
                m.Write(BitConverter.GetBytes((ulong)s.Length));
                if (s.Length > 0) { m.Write(BitConverter.GetBytes(s.Length)); m.Write(s); }
                m.Write(BitConverter.GetBytes(0));
            }
            else { m.Write(BitConverter.GetBytes((ushort)s.Length)); m.Write(s); }
            return;
        }
        if (v == null)
        {
            if (t == typeof(byte[])) m.Write(new byte[] { 0xFF, 0xFF }); else m.WriteByte(0);
            return;
        }
        if (k.Size > 0)
        {
            m.WriteByte((byte)k.Size);
            long l = Convert.ToInt64(v);
            m.Write(BitConverter.GetBytes(l), 0, k.Size);
        }
        else if (t == typeof(bool)) { m.WriteByte(1); m.WriteByte((bool)v ? (byte)1 : (byte)0); }
        else if (t == typeof(decimal))
        {
            decimal d = (decimal)v;
            BigInteger scaled = new BigInteger(Math.Round(Math.Abs(d) * (decimal)Math.Pow(10, k.Scale)));
            byte[] bytes = new byte[16];
            scaled.TryWriteBytes(bytes, out _, isUnsigned: true);
            m.WriteByte(17);
            m.WriteByte(d < 0 ? (byte)0 : (byte)1);
            m.Write(bytes);
        }
        else if (t == typeof(double) || t == typeof(float)) { m.WriteByte(8); m.Write(BitConverter.GetBytes(Convert.ToDouble(v))); }
        else if (t == typeof(DateTime))
        {
            DateTime d = (DateTime)v;
            int days = (int)(d.Date - Epoch1900).TotalDays;
            uint ticks = (uint)Math.Round((d - d.Date).TotalMilliseconds * 3 / 10);
            m.WriteByte(8);
            m.Write(BitConverter.GetBytes(days));
            m.Write(BitConverter.GetBytes(ticks));
        }
        else if (t == typeof(byte[])) { byte[] d = (byte[])v; m.Write(BitConverter.GetBytes((ushort)d.Length)); m.Write(d); }
    }
    #endregion
}
