// Part of the SQL Server stand-in for local runs and tests (the real product talks to SQL Server).
// One TDS session: PRELOGIN, LOGIN7, RPC sp_executesql and Transaction Manager requests, on one MariaDB connection.
using System.Data;
using System.Net.Sockets;
using System.Text;
using MySqlConnector;

namespace TdsListener;

sealed class Session(TcpClient client, int spid, string connectionString, Contracts contracts)
{
    static long lastDescriptor;
    readonly Forwarder forwarder = new(contracts);
    Stream stream;
    int packetSize = 4096;
    MySqlConnection db;
    MySqlTransaction tx;
    byte[] descriptor = new byte[8];

    public void Run()
    {
        try
        {
            stream = client.GetStream();
            for (TdsMessage msg; (msg = TdsReader.ReadMessage(stream)) != null;)
            {
                var w = new TdsWriter(stream, packetSize, spid);
                bool keep = Handle(msg, w);
                w.End();
                if (!keep) break;
            }
        }
        catch (IOException) { }
        catch (Exception e) { Program.Log($"[{spid}] session failed: {e}"); }
        finally
        {
            try { tx?.Rollback(); } catch { }
            db?.Dispose();
            client.Dispose();
        }
    }

    bool Handle(TdsMessage msg, TdsWriter w)
    {
        switch (msg.Type)
        {
            case 0x12: PreLogin(w); return true;
            case 0x10: return Login(msg, w);
            // Attention is acknowledged without cancelling anything, because each request has
            // already run to its end; SQL Server cancels the running request.
            case 0x06: w.Done(TdsWriter.DONE, 0x20, 0, 0); return true; // attention: acknowledge
        }
        if (db == null) { w.Error(18456, "Login failed: no LOGIN7 yet.", "", 14); w.Done(TdsWriter.DONE, 0x02, 0, 0); return false; }
        string what = msg.Type == 0x03 ? "RPC" : msg.Type == 0x0E ? "TM" : $"packet 0x{msg.Type:X2}";
        try
        {
            Reset(msg.Status);
            var r = new TdsReader(msg.Data);
            if (msg.Type == 0x03) Rpc(r, w, ref what);
            else if (msg.Type == 0x0E) TransactionRequest(r, w, ref what);
            else throw new StandInException(50000, "The SQL Server stand-in takes RPC and transaction requests only, not " + what);
            Program.Log($"[{spid}] {what}");
        }
        catch (Exception e)
        {
            (int number, string text) = e switch
            {
                MySqlException { Number: 1062 } m => (2627, m.Message),
                MySqlException { Number: 1213 } m => (1205, m.Message),
                MySqlException { Number: 1644 } m => (50000, m.Message), // SIGNAL SQLSTATE '45000'
                MySqlException m => (m.Number, m.Message),
                StandInException s => (s.Number, s.Message),
                _ => (50000, $"{e.GetType().Name}: {e.Message}"),
            };
            // Only duplicate-key, deadlock and SIGNAL errors get SQL Server numbers; any other
            // MariaDB error keeps its MariaDB number, which SQL Server would not send.
            w.Error(number, text, what);
            w.Done(msg.Type == 0x03 ? TdsWriter.DONEPROC : TdsWriter.DONE, 0x02, 0, 0);
            Program.Log($"[{spid}] {what} ERROR {number}: {text}");
        }
        return true;
    }

    void PreLogin(TdsWriter w)
    {
        // Options VERSION, ENCRYPTION (0x02: not supported), INSTOPT, THREADID (empty), MARS (off), then their data.
        (byte Token, byte[] Data)[] options =
        [
            (0, [0x0B, 0x00, 0x08, 0x34, 0x00, 0x00]), (1, [0x02]), (2, [0x00]), (3, []), (4, [0x00]),
        ];
        int offset = options.Length * 5 + 1;
        foreach (var (token, data) in options)
        {
            w.U8(token); w.U8((byte)(offset >> 8)); w.U8((byte)offset); w.U8(0); w.U8((byte)data.Length);
            offset += data.Length;
        }
        w.U8(0xFF);
        foreach (var (_, data) in options) w.Bytes(data);
    }

    bool Login(TdsMessage msg, TdsWriter w)
    {
        var r = new TdsReader(msg.Data);
        r.Pos = 8;
        packetSize = Math.Clamp(r.I32(), 512, 32767);
        string Field(int at) { r.Pos = at; int off = r.U16(), len = r.U16(); r.Pos = off; return r.Ucs2(len); }
        string user = Field(40), app = Field(48), database = Field(68);
        try
        {
            // The connection string, not the database named in LOGIN7, picks the MariaDB database,
            // unlike SQL Server, which opens the named database.
            db = new MySqlConnection(connectionString);
            db.Open();
        }
        catch (Exception e)
        {
            Program.Log($"[{spid}] login: MariaDB connection failed: {e.Message}");
            w.Error(4060, "Cannot open the stand-in's MariaDB database: " + e.Message, "", 11);
            w.Done(TdsWriter.DONE, 0x02, 0, 0);
            return false;
        }
        // Any SQL login is accepted. Collation ENVCHANGE is mandatory (tds.md §3).
        if (database.Length > 0) w.EnvChange(1, database, "master");
        w.EnvChange(7, TdsValues.Collation, []);
        w.EnvChange(4, packetSize.ToString(), packetSize.ToString());
        const string prog = "Microsoft SQL Server";
        w.U8(0xAD); w.U16(1 + 4 + 1 + 2 * prog.Length + 4);
        w.U8(0x01); w.Bytes([0x74, 0x00, 0x00, 0x04]); w.BVarchar(prog);
        w.Bytes([11, 0, 2100 >> 8, 2100 & 0xFF]); // version 11.0.2100: LINQ to SQL's Sql2008 mode
        w.Done(TdsWriter.DONE, 0, 0, 0);
        Program.Log($"[{spid}] login user={user} app={app} database={database} packet={packetSize}");
        return true;
    }

    /// RESETCONNECTION (0x08): roll back and reset the session; RESETCONNECTIONSKIPTRAN (0x10): keep the transaction.
    void Reset(byte status)
    {
        if ((status & 0x08) == 0) return;
        if (tx != null) { tx.Rollback(); tx = null; }
        db.ResetConnectionAsync().GetAwaiter().GetResult();
    }

    void Rpc(TdsReader r, TdsWriter w, ref string what)
    {
        r.SkipAllHeaders();
        int nameLen = r.U16();
        // Only sp_executesql, by name or by procedure id 10, is run; SQL Server also takes other
        // procedure ids such as sp_prepare, and any named procedure.
        string proc = nameLen == 0xFFFF ? (r.U16() == 10 ? "sp_executesql" : "proc id") : r.Ucs2(nameLen);
        r.U16(); // option flags
        what = proc;
        if (!proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
            throw new StandInException(2812, $"Could not find stored procedure '{proc}'.");
        var positional = new List<object>();
        var named = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        while (r.More)
        {
            string name = r.BVarchar();
            r.U8(); // status (by-ref)
            object v = TdsValues.ReadParam(r);
            if (name.Length == 0) positional.Add(v); else named[name] = v;
        }
        string stmt = positional.Count > 0 ? positional[0] as string : null;
        if (stmt == null) throw new StandInException(50000, "sp_executesql without @stmt");
        what = Forwarder.Describe(stmt);
        what = forwarder.Run(stmt, named, db, tx, w);
    }

    void TransactionRequest(TdsReader r, TdsWriter w, ref string what)
    {
        r.SkipAllHeaders();
        int type = r.U16();
        switch (type)
        {
            case 5: // BEGIN: isolation, name
                what = "TM BEGIN";
                byte iso = r.U8();
                if (tx != null) throw new StandInException(50000, "The stand-in does not nest transactions.");
                tx = db.BeginTransaction(iso switch
                {
                    1 => IsolationLevel.ReadUncommitted,
                    3 or 4 or 5 => IsolationLevel.RepeatableRead, // Serializable would lock plain reads in InnoDB
                    _ => IsolationLevel.ReadCommitted,
                });
                descriptor = BitConverter.GetBytes(Interlocked.Increment(ref lastDescriptor));
                w.EnvChange(8, descriptor, []);
                what += $" iso={iso}";
                break;
            case 7: // COMMIT
            case 8: // ROLLBACK
                // The transaction name and the flag that asks for a new transaction after the
                // commit or rollback are not read, so none begins, unlike SQL Server when that
                // flag is set.
                what = type == 7 ? "TM COMMIT" : "TM ROLLBACK";
                if (tx == null && type == 7)
                    throw new StandInException(3902, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
                if (type == 7) tx.Commit(); else tx?.Rollback();
                tx = null;
                w.EnvChange((byte)(type == 7 ? 9 : 10), [], descriptor);
                break;
            case 0:
                what = "TM GET_DTC_ADDRESS";
                throw new StandInException(8501, "The SQL Server stand-in has no distributed transactions (MSDTC).");
            default:
                what = $"TM request {type}";
                throw new StandInException(50000, $"Transaction request {type} is not supported by the stand-in.");
        }
        w.Done(TdsWriter.DONE, 0, 0, 0);
    }
}
