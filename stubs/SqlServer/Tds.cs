// Stand-in for SQL Server: the TDS 7.x wire protocol side of the small server that replaces
// Microsoft SQL Server for the Personal Tax programs (Mono's System.Data.SqlClient talks to it).
// Prelogin (no encryption), LOGIN7 with SQL authentication, SQL batches, RPC (sp_executesql and
// plain procedure names), transaction manager requests, attention, and result tokens.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Net.Sockets;
using System.Text;

namespace SqlServerStub;

/// <summary>A column of a result set: its name, SQL Server type and size.</summary>
sealed class Column
{
    public string Name = "";
    public string Type = "int";      // int, bigint, smallint, tinyint, bit, float, real, decimal, money, datetime, nvarchar, varbinary, uniqueidentifier
    public int Length;               // characters for nvarchar, bytes for varbinary; 0 = max
    public byte Precision = 18, Scale = 0;
    public bool Identity;
}

/// <summary>What a statement produced: a result set, a row count, an error, or an environment change.</summary>
abstract record Output;
sealed record ResultSet(List<Column> Columns, List<object?[]> Rows) : Output;
sealed record RowCount(int Count, byte CurCmd) : Output;     // CurCmd: 0xC1 select, 0xC3 insert, 0xC4 delete, 0xC5 update, 0 other
sealed record SqlError(int Number, string Message, byte Class = 16, byte State = 1) : Output;
sealed record EnvDatabase(string NewDb, string OldDb) : Output;
sealed record EnvTransaction(byte Type, long Descriptor) : Output;   // 8 begin, 9 commit, 10 rollback
sealed record ReturnValue(string Name, object? Value) : Output;

sealed class TdsConnection
{
    const byte PktBatch = 1, PktRpc = 3, PktReply = 4, PktAttention = 6, PktTm = 14, PktLogin7 = 16, PktPrelogin = 18;
    static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };   // SQL_Latin1_General_CP1_CI_AS
    static readonly Encoding Latin = Encoding.GetEncoding(1252);

    readonly Socket socket;
    readonly NetworkStream stream;
    readonly ServerOptions options;
    int packetSize = 4096;
    Session? session;

    public TdsConnection(Socket socket, ServerOptions options)
    {
        this.socket = socket;
        stream = new NetworkStream(socket, true);
        this.options = options;
    }

    public void Run()
    {
        try
        {
            while (true)
            {
                var (type, status, data) = ReadMessage();
                if (data == null) break;
                if (options.Verbose) Console.Error.WriteLine($"stub recv {type}: " + Convert.ToHexString(data.AsSpan(0, Math.Min(data.Length, 200))));
                try
                {
                    switch (type)
                    {
                        case PktPrelogin: Prelogin(); break;
                        case PktLogin7: if (!Login(data)) return; break;
                        case PktBatch: ResetIfAsked(status); Guarded(() => Batch(data)); break;
                        case PktRpc: ResetIfAsked(status); Guarded(() => Rpc(data)); break;
                        case PktTm: ResetIfAsked(status); TransactionManager(data); break;
                        case PktAttention: var w = new TokenWriter(); w.Done(0x20, 0, 0, 0xFD); Send(w); break;
                        default: Console.Error.WriteLine($"stub: unknown packet type {type}"); return;
                    }
                }
                catch (Exception ex) when (ex is not IOException and not SocketException)
                {
                    Console.Error.WriteLine("stub: " + ex);
                    var w = new TokenWriter();
                    // Any failure inside the stub, such as an unsupported RPC parameter type,
                    // reaches the client as error 50000 carrying the exception text. SQL Server
                    // would instead raise its own specific error number.
                    w.Error(new SqlError(50000, ex.Message));
                    w.Done(0x02, 0, 0, 0xFD);
                    Send(w);
                }
            }
        }
        catch (IOException) { }
        catch (SocketException) { }
        finally
        {
            session?.Dispose();
            try { socket.Close(); } catch { }
        }
    }

    // ---- packets ----

    (byte type, byte status, byte[]? data) ReadMessage()
    {
        var ms = new MemoryStream();
        byte type = 0, status = 0, first = 1;
        var header = new byte[8];
        while (true)
        {
            if (!ReadExact(header, 8)) return (0, 0, null);
            type = header[0];
            if (first == 1) status = header[1];
            first = 0;
            int len = (header[2] << 8) | header[3];
            var body = new byte[len - 8];
            if (!ReadExact(body, body.Length)) return (0, 0, null);
            ms.Write(body);
            if ((header[1] & 0x01) != 0) break;
        }
        return (type, status, ms.ToArray());
    }

    bool ReadExact(byte[] buffer, int count)
    {
        int read = 0;
        while (read < count)
        {
            int n = stream.Read(buffer, read, count - read);
            if (n <= 0) return false;
            read += n;
        }
        return true;
    }

    void Send(TokenWriter w) => SendRaw(PktReply, w.ToArray());

    /// <summary>Runs a request; when it takes a while, watches for the client's ATTENTION (cancel or
    /// command timeout), interrupts SQLite and answers with the attention acknowledgement only.</summary>
    void Guarded(Func<TokenWriter> request)
    {
        var gate = new object();
        bool finished = false, cancelled = false;
        Thread? watcher = null;
        // The watcher starts only 300 ms into a request. An ATTENTION sent before then is not seen
        // while the request runs: the full reply still goes out, and the main loop acknowledges
        // the attention afterwards as a separate message.
        using (var timer = new Timer(_ =>
        {
            lock (gate)
            {
                if (finished) return;
                watcher = new Thread(() =>
                {
                    while (!Volatile.Read(ref finished) && !cancelled)
                    {
                        if (!socket.Poll(20_000, SelectMode.SelectRead)) continue;
                        var (type, _, data) = ReadMessage();
                        if (data == null || type == PktAttention) { cancelled = true; session?.Interrupt(); }
                    }
                }) { IsBackground = true };
                watcher.Start();
            }
        }, null, 300, Timeout.Infinite))
        {
            var w = request();
            lock (gate) Volatile.Write(ref finished, true);
            watcher?.Join();
            if (!cancelled) { Send(w); return; }
        }
        var ack = new TokenWriter();
        ack.Done(0x20, 0, 0, 0xFD);
        Send(ack);
    }

    void SendRaw(byte type, byte[] data)
    {
        if (options.Verbose) Console.Error.WriteLine("stub send: " + Convert.ToHexString(data.AsSpan(0, Math.Min(data.Length, 400))));
        int max = packetSize - 8, offset = 0;
        byte id = 1;
        do
        {
            int n = Math.Min(max, data.Length - offset);
            var pkt = new byte[n + 8];
            pkt[0] = type;
            pkt[1] = (byte)(offset + n >= data.Length ? 1 : 0);
            pkt[2] = (byte)((n + 8) >> 8); pkt[3] = (byte)(n + 8);
            pkt[6] = id++;
            Array.Copy(data, offset, pkt, 8, n);
            stream.Write(pkt);
            offset += n;
        } while (offset < data.Length);
        stream.Flush();
    }

    // ---- prelogin and login ----

    void Prelogin()
    {
        // Options: VERSION, ENCRYPTION (not supported), INSTOPT, THREADID, MARS; then their data.
        var opts = new List<(byte token, byte[] data)>
        {
            (0, new byte[] { 11, 0, 0x0C, 0x38, 0, 0 }),   // 11.0.3128
            (1, new byte[] { 2 }),                          // ENCRYPT_NOT_SUP
            (2, new byte[] { 0 }),
            (3, Array.Empty<byte>()),
            (4, new byte[] { 0 }),
        };
        var ms = new MemoryStream();
        // The reply answers only these five options and refuses encryption, so the login and every
        // request travel in clear. SQL Server itself offers encryption at least for the login
        // packet, and a client that requires encryption cannot connect here.
        int offset = opts.Count * 5 + 1;
        foreach (var (token, data) in opts)
        {
            ms.WriteByte(token);
            ms.WriteByte((byte)(offset >> 8)); ms.WriteByte((byte)offset);
            ms.WriteByte((byte)(data.Length >> 8)); ms.WriteByte((byte)data.Length);
            offset += data.Length;
        }
        ms.WriteByte(0xFF);
        foreach (var (_, data) in opts) ms.Write(data);
        SendRaw(PktReply, ms.ToArray());
    }

    bool Login(byte[] d)
    {
        int requested = BitConverter.ToInt32(d, 8);
        string Field(int at) => Encoding.Unicode.GetString(d, BitConverter.ToUInt16(d, at), BitConverter.ToUInt16(d, at + 2) * 2);
        string user = Field(40);
        int pwOff = BitConverter.ToUInt16(d, 44), pwLen = BitConverter.ToUInt16(d, 46) * 2;
        var pw = new byte[pwLen];
        for (int i = 0; i < pwLen; i++)
        {
            byte b = (byte)(d[pwOff + i] ^ 0xA5);
            pw[i] = (byte)((b << 4) | (b >> 4));
        }
        string password = Encoding.Unicode.GetString(pw);
        string database = Field(68);
        var w = new TokenWriter();
        // Only the one configured login exists here. The name is compared without regard to case
        // and the password exactly, whatever logins SQL Server would hold. A mismatch gives error
        // 18456 with class 14, and then Run ends the connection because this returns false.
        if (!string.Equals(user, options.User, StringComparison.OrdinalIgnoreCase) || password != options.Password)
        {
            w.Error(new SqlError(18456, $"Login failed for user '{user}'.", 14));
            w.Done(0x02, 0, 0, 0xFD);
            Send(w);
            return false;
        }
        if (database == "") database = options.DefaultDatabase;
        try
        {
            session = new Session(options, database);
        }
        catch (Exception ex)
        {
            // Any failure to open the session, not only a missing database, is reported as error
            // 4060 followed by 18456, with the exception text appended to the message.
            w.Error(new SqlError(4060, $"Cannot open database \"{database}\" requested by the login. The login failed. ({ex.Message})", 11));
            w.Error(new SqlError(18456, $"Login failed for user '{user}'.", 14));
            w.Done(0x02, 0, 0, 0xFD);
            Send(w);
            return false;
        }
        if (requested >= 512 && requested <= 32767) packetSize = requested;
        else if (requested == 0) packetSize = 4096;
        w.EnvString(1, session.DatabaseName, "master");
        w.Info(5701, $"Changed database context to '{session.DatabaseName}'.");
        w.EnvBytes(7, Collation, Array.Empty<byte>());
        w.EnvString(2, "us_english", "");
        w.Info(5703, "Changed language setting to us_english.");
        w.LoginAck(BitConverter.ToUInt32(d, 4));
        w.EnvString(4, packetSize.ToString(), "4096");
        w.Done(0, 0, 0, 0xFD);
        Send(w);
        return true;
    }

    void ResetIfAsked(byte status)
    {
        // 0x08: reset connection (sp_reset_connection of a pooled connection); 0x10: keep the transaction.
        if ((status & 0x18) == 0 || session == null) return;
        var outputs = session.Reset((status & 0x10) != 0);
        pendingReset = outputs;
    }
    List<Output>? pendingReset;

    // ---- requests ----

    static int SkipAllHeaders(byte[] d) => d.Length >= 4 ? BitConverter.ToInt32(d, 0) : 0;

    TokenWriter Batch(byte[] d)
    {
        int start = SkipAllHeaders(d);
        string sql = Encoding.Unicode.GetString(d, start, d.Length - start);
        var w = new TokenWriter();
        WritePending(w);
        var outputs = session!.ExecuteBatch(sql, null);
        WriteOutputs(w, outputs, false);
        return w;
    }

    void WritePending(TokenWriter w)
    {
        if (pendingReset == null) return;
        w.EnvBytes(18, Array.Empty<byte>(), Array.Empty<byte>());
        foreach (var o in pendingReset) w.Output(o);
        pendingReset = null;
    }

    void WriteOutputs(TokenWriter w, List<Output> outputs, bool inProc)
    {
        byte doneToken = inProc ? (byte)0xFF : (byte)0xFD;
        for (int i = 0; i < outputs.Count; i++)
        {
            var o = outputs[i];
            bool last = i == outputs.Count - 1;
            switch (o)
            {
                case ResultSet rs:
                    w.ResultSet(rs);
                    bool countFollows = !last && outputs[i + 1] is RowCount;
                    if (!countFollows) w.Done((ushort)(0x10 | (last && !inProc ? 0 : 1)), 0xC1, rs.Rows.Count, doneToken);
                    break;
                case RowCount rc:
                    ushort st = (ushort)((rc.Count >= 0 ? 0x10 : 0) | (last && !inProc ? 0 : 1));
                    w.Done(st, rc.CurCmd, Math.Max(rc.Count, 0), doneToken);
                    break;
                case SqlError e:
                    w.Error(e);
                    if (last) w.Done((ushort)(0x02 | (inProc ? 1 : 0)), 0, 0, doneToken);
                    break;
                default:
                    w.Output(o);
                    if (last) w.Done((ushort)(inProc ? 1 : 0), 0, 0, doneToken);
                    break;
            }
        }
        if (outputs.Count == 0) w.Done((ushort)(inProc ? 1 : 0), 0, 0, doneToken);
    }

    TokenWriter Rpc(byte[] d)
    {
        var r = new Reader(d) { Pos = SkipAllHeaders(d) };
        var w = new TokenWriter();
        WritePending(w);
        while (r.Pos < d.Length)
        {
            string proc;
            int nameLen = r.U16();
            if (nameLen == 0xFFFF)
            {
                int id = r.U16();
                proc = id switch { 10 => "sp_executesql", 11 => "sp_prepare", 12 => "sp_execute", 13 => "sp_prepexec", 15 => "sp_unprepare", _ => "proc" + id };
            }
            else proc = r.Unicode(nameLen);
            r.U16(); // option flags
            var pars = new List<RpcParam>();
            while (r.Pos < d.Length && d[r.Pos] != 0x80 && d[r.Pos] != 0xFF && d[r.Pos] != 0xFE)
                pars.Add(r.Param());
            var outputs = session!.ExecuteRpc(proc, pars);
            int status = 0;
            var rets = outputs.OfType<ReturnValue>().ToList();
            outputs.RemoveAll(o => o is ReturnValue);
            if (outputs.Any(o => o is SqlError)) status = 1;
            WriteOutputs(w, outputs, true);
            w.ReturnStatus(status);
            foreach (var rv in rets) w.ReturnValue(rv, pars.FirstOrDefault(p => p.Name.Equals(rv.Name, StringComparison.OrdinalIgnoreCase)));
            bool more = r.Pos < d.Length;
            if (more) r.Pos++;
            w.Done((ushort)((more ? 1 : 0) | (status != 0 ? 2 : 0)), 0xE0, 0, 0xFE);
        }
        return w;
    }

    void TransactionManager(byte[] d)
    {
        var r = new Reader(d) { Pos = SkipAllHeaders(d) };
        int request = r.U16();
        var w = new TokenWriter();
        WritePending(w);
        // Begin does not read the isolation level or transaction name that follow the request
        // type, so SQL Server's per-transaction isolation request has no effect. Request 9, which
        // TDS uses for saving a transaction, is accepted but sets no savepoint.
        List<Output> outputs = request switch
        {
            5 => session!.BeginTransaction(),
            7 => session!.CommitTransaction(),
            8 => session!.RollbackTransaction(),
            9 => new List<Output>(),
            _ => new List<Output> { new SqlError(50000, $"Transaction manager request {request} is not supported.") },
        };
        // The name after a commit or rollback is read and dropped, so a rollback to a named
        // savepoint is handled as a plain rollback request. When the low bit of the following byte
        // is set, a new transaction is begun.
        if (request is 7 or 8)
        {
            r.BVarChar();
            if (r.Pos < d.Length && (r.U8() & 1) != 0) outputs.AddRange(session!.BeginTransaction());
        }
        foreach (var o in outputs) w.Output(o);
        w.Done((ushort)(outputs.Any(o => o is SqlError) ? 2 : 0), 0, 0, 0xFD);
        Send(w);
    }
}

/// <summary>A parameter of an RPC request, already turned into a .NET value.</summary>
sealed class RpcParam
{
    public string Name = "";
    public bool Output;
    public byte TdsType;
    public object? Value;
    public byte[] TypeInfo = Array.Empty<byte>();
}

/// <summary>Reads the little-endian fields of a request body.</summary>
sealed class Reader
{
    readonly byte[] d;
    public int Pos;
    public Reader(byte[] d) { this.d = d; }
    public byte U8() => d[Pos++];
    public int U16() { int v = BitConverter.ToUInt16(d, Pos); Pos += 2; return v; }
    public int I32() { int v = BitConverter.ToInt32(d, Pos); Pos += 4; return v; }
    public long I64() { long v = BitConverter.ToInt64(d, Pos); Pos += 8; return v; }
    public byte[] Bytes(int n) { var b = d.AsSpan(Pos, n).ToArray(); Pos += n; return b; }
    public string Unicode(int chars) { var s = Encoding.Unicode.GetString(d, Pos, chars * 2); Pos += chars * 2; return s; }
    public string BVarChar() => Unicode(U8());

    public RpcParam Param()
    {
        var p = new RpcParam { Name = BVarChar() };
        p.Output = (U8() & 1) != 0;
        int typeStart = Pos;
        byte t = U8();
        p.TdsType = t;
        switch (t)
        {
            case 0x30: p.Value = U8(); break;                        // tinyint
            case 0x34: p.Value = (short)U16(); break;                 // smallint
            case 0x38: p.Value = I32(); break;                        // int
            case 0x7F: p.Value = I64(); break;                        // bigint
            case 0x32: p.Value = U8() != 0; break;                    // bit
            case 0x3E: p.Value = BitConverter.ToDouble(Bytes(8)); break;
            case 0x3B: p.Value = (double)BitConverter.ToSingle(Bytes(4)); break;
            case 0x3D: p.Value = DateTimeValue(8); break;
            case 0x3A: p.Value = DateTimeValue(4); break;
            case 0x3C: p.Value = MoneyValue(8); break;
            case 0x7A: p.Value = MoneyValue(4); break;
            case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24:
            {
                U8();
                int len = U8();
                p.TypeInfo = d.AsSpan(typeStart, Pos - typeStart - 1).ToArray();
                p.Value = len == 0 ? null : t switch
                {
                    0x26 => len switch { 1 => (object)U8(), 2 => (short)U16(), 4 => I32(), _ => I64() },
                    0x68 => U8() != 0,
                    0x6D => len == 4 ? (double)BitConverter.ToSingle(Bytes(4)) : BitConverter.ToDouble(Bytes(8)),
                    0x6E => MoneyValue(len),
                    0x6F => DateTimeValue(len),
                    _ => new Guid(Bytes(16)),
                };
                return p;
            }
            case 0x6A: case 0x6C:
            {
                U8(); U8(); byte scale = U8();
                p.TypeInfo = d.AsSpan(typeStart, Pos - typeStart).ToArray();
                int len = U8();
                if (len == 0) return p;
                bool positive = U8() == 1;
                var mag = new byte[16];
                Array.Copy(d, Pos, mag, 0, len - 1); Pos += len - 1;
                var lo = BitConverter.ToInt32(mag, 0); var mid = BitConverter.ToInt32(mag, 4); var hi = BitConverter.ToInt32(mag, 8);
                p.Value = new decimal(lo, mid, hi, !positive, scale);
                return p;
            }
            case 0x28:
            {
                int len = U8();
                if (len == 0) return p;
                int days = d[Pos] | d[Pos + 1] << 8 | d[Pos + 2] << 16; Pos += 3;
                p.Value = new DateTime(1, 1, 1).AddDays(days);
                return p;
            }
            case 0x29: case 0x2A: case 0x2B:
            {
                byte scale = U8();
                int len = U8();
                if (len == 0) return p;
                int tlen = scale <= 2 ? 3 : scale <= 4 ? 4 : 5;
                long ticks = 0;
                for (int i = 0; i < tlen; i++) ticks |= (long)d[Pos + i] << (8 * i);
                Pos += tlen;
                for (int i = scale; i < 7; i++) ticks *= 10;
                DateTime date = new DateTime(1, 1, 1);
                if (t != 0x29) { int days = d[Pos] | d[Pos + 1] << 8 | d[Pos + 2] << 16; Pos += 3; date = date.AddDays(days); }
                if (t == 0x2B) Pos += 2;
                p.Value = t == 0x29 ? date.AddTicks(ticks).ToString("HH:mm:ss.fffffff") : date.AddTicks(ticks);
                return p;
            }
            case 0xA7: case 0xAF: case 0xE7: case 0xEF: case 0xA5: case 0xAD:
            {
                int max = U16();
                bool text = t is 0xA7 or 0xAF or 0xE7 or 0xEF;
                if (text) Pos += 5;
                p.TypeInfo = d.AsSpan(typeStart, Pos - typeStart).ToArray();
                byte[]? raw;
                if (max == 0xFFFF) raw = Plp();
                else { int len = U16(); raw = len == 0xFFFF ? null : Bytes(len); }
                p.Value = raw == null ? null : t switch
                {
                    0xE7 or 0xEF => Encoding.Unicode.GetString(raw),
                    0xA7 or 0xAF => Latin1(raw),
                    _ => raw,
                };
                return p;
            }
            case 0x23: case 0x63: case 0x22:
            {
                I32();
                if (t != 0x22) Pos += 5;
                p.TypeInfo = d.AsSpan(typeStart, Pos - typeStart).ToArray();
                int len = I32();
                if (len == -1) return p;
                var raw = Bytes(len);
                p.Value = t == 0x63 ? Encoding.Unicode.GetString(raw) : t == 0x23 ? Latin1(raw) : raw;
                return p;
            }
            case 0xF1:
            {
                if (U8() != 0) { BVarChar(); BVarChar(); Unicode(U16()); }
                var raw = Plp();
                p.Value = raw == null ? null : Encoding.Unicode.GetString(raw);
                return p;
            }
            default:
                throw new NotSupportedException($"RPC parameter type 0x{t:X2} is not supported.");
        }
        p.TypeInfo = new[] { t };
        return p;
    }

    static string Latin1(byte[] raw) => Encoding.GetEncoding(1252).GetString(raw);

    byte[]? Plp()
    {
        ulong total = (ulong)I64();
        if (total == 0xFFFFFFFFFFFFFFFF) return null;
        var ms = new MemoryStream();
        while (true)
        {
            int chunk = I32();
            if (chunk == 0) break;
            ms.Write(d, Pos, chunk); Pos += chunk;
        }
        return ms.ToArray();
    }

    decimal MoneyValue(int len)
    {
        long v = len == 4 ? I32() : ((long)I32() << 32) | (uint)I32();
        return v / 10000m;
    }

    DateTime DateTimeValue(int len)
    {
        if (len == 4) { int days4 = U16(); int mins = U16(); return new DateTime(1900, 1, 1).AddDays(days4).AddMinutes(mins); }
        int days = I32(); uint ticks = (uint)I32();
        return new DateTime(1900, 1, 1).AddDays(days).AddTicks((long)Math.Round(ticks * 10000000m / 300m));
    }
}

/// <summary>Builds the token stream of a reply.</summary>
sealed class TokenWriter
{
    readonly MemoryStream ms = new();
    public byte[] ToArray() => ms.ToArray();

    void B(byte b) => ms.WriteByte(b);
    void U16(int v) { B((byte)v); B((byte)(v >> 8)); }
    void I32(int v) => ms.Write(BitConverter.GetBytes(v));
    void I64(long v) => ms.Write(BitConverter.GetBytes(v));
    void BVarChar(string s) { B((byte)s.Length); ms.Write(Encoding.Unicode.GetBytes(s)); }
    void UsVarChar(string s) { U16(s.Length); ms.Write(Encoding.Unicode.GetBytes(s)); }

    void WithLength(byte token, Action body)
    {
        B(token);
        long at = ms.Position;
        U16(0);
        body();
        long end = ms.Position;
        ms.Position = at;
        U16((int)(end - at - 2));
        ms.Position = end;
    }

    public void EnvString(byte type, string newValue, string oldValue) =>
        WithLength(0xE3, () => { B(type); BVarChar(newValue); BVarChar(oldValue); });

    public void EnvBytes(byte type, byte[] newValue, byte[] oldValue) =>
        WithLength(0xE3, () => { B(type); B((byte)newValue.Length); ms.Write(newValue); B((byte)oldValue.Length); ms.Write(oldValue); });

    public void Info(int number, string message) => Message(0xAB, number, message, 0, 1);
    public void Error(SqlError e) => Message(0xAA, e.Number, e.Message, e.Class, e.State);

    /// <summary>
    /// Every message names the server PTAXSTUB, leaves the procedure empty and gives 1 as the line.
    /// SQL Server reports its own server name and where the message arose.
    /// </summary>
    void Message(byte token, int number, string message, byte cls, byte state) =>
        WithLength(token, () => { I32(number); B(state); B(cls); UsVarChar(message); BVarChar("PTAXSTUB"); BVarChar(""); I32(1); });

    public void LoginAck(uint clientVersion)
    {
        // Answer with the TDS version the client asked for (big-endian on the wire), at most 7.4.
        uint v = clientVersion switch { 0x74000004 => 0x74000004u, 0x730B0003 => 0x730B0003u, 0x730A0003 => 0x730A0003u, 0x72090002 => 0x72090002u, 0x71000001 => 0x71000001u, _ => 0x74000004u };
        WithLength(0xAD, () =>
        {
            B(1);
            B((byte)(v >> 24)); B((byte)(v >> 16)); B((byte)(v >> 8)); B((byte)v);
            BVarChar("Microsoft SQL Server");
            // The same fixed server version as in the prelogin answer is always sent, whatever the
            // client is talking to.
            B(11); B(0); B(0x0C); B(0x38);
        });
    }

    public void Done(ushort status, ushort curCmd, long count, byte token)
    {
        B(token); U16(status); U16(curCmd); I64(count);
    }

    public void ReturnStatus(int value) { B(0x79); I32(value); }

    public void Output(Output o)
    {
        switch (o)
        {
            case EnvDatabase db: EnvString(1, db.NewDb, db.OldDb); break;
            case EnvTransaction tr:
                var desc = BitConverter.GetBytes(tr.Descriptor);
                if (tr.Type == 8) EnvBytes(8, desc, Array.Empty<byte>());
                else EnvBytes(tr.Type, Array.Empty<byte>(), desc);
                break;
            case SqlError e: Error(e); break;
            case ResultSet rs: ResultSet(rs); break;
        }
    }

    public void ReturnValue(ReturnValue rv, RpcParam? p)
    {
        var col = Types.ColumnFor(rv.Value, rv.Name);
        B(0xAC);
        U16(0);                    // ordinal (not used by SqlClient for named parameters)
        BVarChar(rv.Name);
        B(1);                      // status: output parameter
        I32(0); U16(0x0009);       // user type, flags
        TypeInfo(col);
        Value(col, rv.Value);
    }

    public void ResultSet(ResultSet rs)
    {
        B(0x81);
        U16(rs.Columns.Count);
        foreach (var c in rs.Columns)
        {
            I32(0);
            U16(c.Identity ? 0x0011 : 0x0009);   // always nullable: SqlClient reads non-nullable columns in the fixed-length form
            TypeInfo(c);
            BVarChar(c.Name);
        }
        foreach (var row in rs.Rows)
        {
            B(0xD1);
            for (int i = 0; i < rs.Columns.Count; i++) Value(rs.Columns[i], row[i]);
        }
    }

    void TypeInfo(Column c)
    {
        switch (c.Type)
        {
            case "bigint": B(0x26); B(8); break;
            case "smallint": B(0x26); B(2); break;
            case "tinyint": B(0x26); B(1); break;
            case "bit": B(0x68); B(1); break;
            case "float": B(0x6D); B(8); break;
            case "real": B(0x6D); B(4); break;
            case "money": B(0x6E); B(8); break;
            case "decimal": B(0x6A); B(17); B(c.Precision); B(c.Scale); break;
            case "datetime": B(0x6F); B(8); break;
            case "uniqueidentifier": B(0x24); B(16); break;
            case "nvarchar":
                B(0xE7);
                U16(c.Length > 0 && c.Length <= 4000 ? c.Length * 2 : 0xFFFF);
                // Every nvarchar column carries the same fixed collation as the login's
                // environment change, whatever the data.
                ms.Write(new byte[] { 0x09, 0x04, 0xD0, 0x00, 0x34 });
                break;
            case "varbinary":
                B(0xA5);
                U16(c.Length > 0 && c.Length <= 8000 ? c.Length : 0xFFFF);
                break;
            // Columns named int, or given any type not listed here, go out as a four-byte nullable
            // integer, so an unknown type name on Column silently becomes int.
            default: B(0x26); B(4); break;
        }
    }

    void Value(Column c, object? v)
    {
        if (v == null || v is DBNull)
        {
            switch (c.Type)
            {
                case "nvarchar": if (c.Length > 0 && c.Length <= 4000) U16(0xFFFF); else I64(-1); break;
                case "varbinary": if (c.Length > 0 && c.Length <= 8000) U16(0xFFFF); else I64(-1); break;
                default: B(0); break;
            }
            return;
        }
        switch (c.Type)
        {
            case "bigint": B(8); I64(Convert.ToInt64(v)); break;
            case "smallint": B(2); U16(Convert.ToInt16(v)); break;
            case "tinyint": B(1); B(Convert.ToByte(v)); break;
            case "bit": B(1); B((byte)(Convert.ToBoolean(v) ? 1 : 0)); break;
            case "float": B(8); ms.Write(BitConverter.GetBytes(Convert.ToDouble(v))); break;
            case "real": B(4); ms.Write(BitConverter.GetBytes(Convert.ToSingle(v))); break;
            case "money":
            {
                long m = (long)Math.Round(Convert.ToDecimal(v) * 10000m);
                B(8); I32((int)(m >> 32)); I32((int)m);
                break;
            }
            case "decimal":
            {
                decimal dv = Math.Round(Convert.ToDecimal(v), c.Scale);
                var bits = decimal.GetBits(dv);
                int scale = (bits[3] >> 16) & 0xFF;
                // Bring the value to the column's scale exactly.
                System.Numerics.BigInteger mag = new System.Numerics.BigInteger((uint)bits[0]) | (new System.Numerics.BigInteger((uint)bits[1]) << 32) | (new System.Numerics.BigInteger((uint)bits[2]) << 64);
                for (; scale < c.Scale; scale++) mag *= 10;
                var bytes = mag.ToByteArray();
                B(17); B((byte)(dv < 0 ? 0 : 1));
                var buf = new byte[16];
                Array.Copy(bytes, buf, Math.Min(16, bytes.Length));
                ms.Write(buf);
                break;
            }
            case "datetime":
            {
                var dt = (DateTime)v;
                var day0 = new DateTime(1900, 1, 1);
                int days = (int)Math.Floor((dt - day0).TotalDays);
                long ticks = (dt - day0.AddDays(days)).Ticks;
                uint t300 = (uint)Math.Round(ticks * 300m / 10000000m);
                B(8); I32(days); I32((int)t300);
                break;
            }
            // A value that is not a Guid must parse as one from its text, or the request fails
            // with the parse exception.
            case "uniqueidentifier": B(16); ms.Write(v is Guid g ? g.ToByteArray() : Guid.Parse(v.ToString()!).ToByteArray()); break;
            case "nvarchar":
            {
                var bytes = Encoding.Unicode.GetBytes(v.ToString()!);
                if (c.Length > 0 && c.Length <= 4000) { U16(bytes.Length); ms.Write(bytes); }
                else Plp(bytes);
                break;
            }
            case "varbinary":
            {
                var bytes = (byte[])v;
                if (c.Length > 0 && c.Length <= 8000) { U16(bytes.Length); ms.Write(bytes); }
                else Plp(bytes);
                break;
            }
            default: B(4); I32(Convert.ToInt32(v)); break;
        }
    }

    void Plp(byte[] bytes)
    {
        I64(bytes.Length);
        if (bytes.Length > 0) { I32(bytes.Length); ms.Write(bytes); }
        I32(0);
    }
}
