// Stands in for the Microsoft SQL Server service: listens on 127.0.0.1 only and serves each client connection
// (pre-login without encryption, login, SQL batches, RPC, transaction manager requests) on its own thread.
// Usage: dotnet SqlServerStandIn.dll --port N --data DIR --schema FILE   (port 0 = any free port)
// Prints "listening on 127.0.0.1:PORT" when ready and runs until killed.
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn;

static class Program
{
    static int Main(string[] args)
    {
        int port = 0; string data = null, schema = null;
        for (int i = 0; i + 1 < args.Length; i += 2)
            switch (args[i])
            {
                case "--port": port = int.Parse(args[i + 1]); break;
                case "--data": data = args[i + 1]; break;
                case "--schema": schema = args[i + 1]; break;
            }
        if (data == null || schema == null)
        {
            Console.Error.WriteLine("usage: SqlServerStandIn --port N --data DIR --schema FILE");
            return 2;
        }
        Directory.CreateDirectory(data);
        var server = new Server(Path.GetFullPath(data), Path.GetFullPath(schema));
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.Out.WriteLine($"listening on 127.0.0.1:{((IPEndPoint)listener.LocalEndpoint).Port}");
        Console.Out.Flush();
        while (true)
        {
            var client = listener.AcceptTcpClient();
            new Thread(() => new Session(server, client).Run()) { IsBackground = true }.Start();
        }
    }
}

/// <summary>The databases of the data folder; a database that has no file yet is made from the schema file.</summary>
sealed class Server
{
    readonly string dataDir, schemaFile;
    readonly Dictionary<string, DbInfo> dbs = new(StringComparer.OrdinalIgnoreCase);
    int spid = 50;
    public Server(string dataDir, string schemaFile) { this.dataDir = dataDir; this.schemaFile = schemaFile; }
    public int NewSpid() => Interlocked.Increment(ref spid);

    public DbInfo Db(string name)
    {
        if (!Regex.IsMatch(name, @"^[\w\-. ]+$") || name.StartsWith('.'))
            throw new SqlError(4060, $"Cannot open database \"{name}\" requested by the login. The login failed.", 11);
        lock (dbs)
        {
            if (dbs.TryGetValue(name, out var d)) return d;
            d = new DbInfo { Name = name, Path = Path.Combine(dataDir, name.ToLowerInvariant() + ".db") };
            // A name that has no file yet gets a new database built from the schema file, whereas
            // SQL Server refuses a login to a database that does not exist with error 4060.
            if (!File.Exists(d.Path)) Create(d);
            return dbs[name] = d;
        }
    }

    void Create(DbInfo d)
    {
        string tmp = d.Path + ".new";
        foreach (var f in new[] { tmp, tmp + "-wal", tmp + "-shm", tmp + "-journal" }) File.Delete(f);
        var s = new Session(this, null) { Creating = true };
        try
        {
            s.Open(d, tmp);
            string text = File.Exists(schemaFile) ? File.ReadAllText(schemaFile)
                : throw new SqlError(4060, $"Cannot open database \"{d.Name}\": schema file {schemaFile} not found.", 11);
            int n = 0;
            foreach (var batch in Regex.Split(text, @"^[ \t]*GO[ \t]*(?:--[^\n]*)?\r?$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
            {
                n++;
                if (string.IsNullOrWhiteSpace(batch)) continue;
                var run = new Runner(s, new TokenWriter(), false);
                run.RunBatch(batch);
                if (run.Errored)
                    throw new SqlError(4060, $"Cannot open database \"{d.Name}\": the schema file failed in batch {n}: {run.FirstError}", 11);
            }
            if (s.TranCount > 0) s.Commit(new TokenWriter());
        }
        catch (SqlError e)
        {
            s.Close();
            foreach (var f in new[] { tmp, tmp + "-wal", tmp + "-shm", tmp + "-journal" }) File.Delete(f);
            Console.Error.WriteLine(e.Message);
            throw;
        }
        finally { s.Close(); }
        d.Invalidate();
        File.Move(tmp, d.Path);
    }
}

/// <summary>One client connection: its SQLite connection, transaction and SET state.</summary>
sealed class Session
{
    readonly Server server; readonly TcpClient client; TdsStream io;
    public SqliteConnection Conn; public DbInfo Db; public string DbName;
    public readonly int Spid;
    public int TranCount; public bool NoCount; public string DateFormat = "mdy";
    readonly HashSet<string> savepoints = new(StringComparer.OrdinalIgnoreCase), attached = new(StringComparer.OrdinalIgnoreCase);
    long tranId; byte[] tranDesc = new byte[8]; string loginDb;

    public Session(Server server, TcpClient client) { this.server = server; this.client = client; Spid = server.NewSpid(); }

    public void Open(DbInfo d, string path)
    {
        Close();
        var cs = new SqliteConnectionStringBuilder { DataSource = path, Pooling = false, DefaultTimeout = 30 }.ToString();
        Conn = new SqliteConnection(cs);
        Conn.Open();
        Functions.Register(Conn, () => DateFormat);
        Exec("PRAGMA journal_mode=WAL; PRAGMA busy_timeout=10000; PRAGMA foreign_keys=ON; " +
             "CREATE TABLE IF NOT EXISTS _tds_meta(kind TEXT, name TEXT COLLATE NOCASE, col TEXT, info TEXT)");
        Db = d; DbName = d.Name; attached.Clear();
        var views = new List<(string dbs, string sql)>();
        using (var c = new SqliteCommand("SELECT col, info FROM _tds_meta WHERE kind = 'view'", Conn))
        using (var r = c.ExecuteReader()) while (r.Read()) views.Add((r.GetString(0), r.GetString(1)));
        foreach (var v in views) { foreach (var db in v.dbs.Split(',')) Attach(db); Exec(v.sql); }
    }

    public void Close() { Conn?.Dispose(); Conn = null; }

    void Exec(string sql) { using var c = new SqliteCommand(sql, Conn); c.ExecuteNonQuery(); }

    public bool Creating; // running the schema file: USE is ignored there

    public void Use(string name, TokenWriter w)
    {
        if (Creating || name.Equals(DbName, StringComparison.OrdinalIgnoreCase) && Conn != null) return;
        if (TranCount > 0) throw new SqlError(3902, "USE of another database inside a transaction is not supported by this stand-in.");
        var d = server.Db(name);
        string old = DbName ?? "master";
        Open(d, d.Path);
        w.EnvChange(1, name, old);
        w.Message(false, 5701, 0, $"Changed database context to '{name}'.", "localhost", "", 1);
    }

    public string Attach(string database)
    {
        if (attached.Contains(database)) return database;
        var d = server.Db(database);
        using (var c = new SqliteCommand($"ATTACH DATABASE @p AS [{database.Replace("]", "")}]", Conn))
        { c.Parameters.AddWithValue("@p", d.Path); c.ExecuteNonQuery(); }
        attached.Add(database);
        return database;
    }

    // ------------------------------------------------------------ transactions (TM requests and T-SQL)
    public void Begin(TokenWriter w, string name)
    {
        if (TranCount == 0)
        {
            // BEGIN IMMEDIATE takes the database's single write lock at once. While one session
            // holds an open transaction, every other session's BEGIN or write waits up to the 10 s
            // busy timeout and then fails, whereas SQL Server locks only the rows and pages a
            // statement touches.
            Exec("BEGIN IMMEDIATE");
            tranDesc = BitConverter.GetBytes(++tranId * 65536 + Spid);
            w.EnvChangeBytes(8, tranDesc, Array.Empty<byte>());
        }
        TranCount++;
    }
    public void Commit(TokenWriter w)
    {
        if (TranCount == 0) throw new SqlError(3902, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
        if (--TranCount > 0) return;
        Exec("COMMIT"); savepoints.Clear();
        w.EnvChangeBytes(9, Array.Empty<byte>(), tranDesc);
    }
    public void Rollback(TokenWriter w, string name)
    {
        if (TranCount == 0) throw new SqlError(3903, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
        if (name != null && savepoints.Contains(name)) { Exec($"ROLLBACK TO [{name.Replace("]", "")}]"); return; }
        Exec("ROLLBACK"); TranCount = 0; savepoints.Clear();
        w.EnvChangeBytes(10, Array.Empty<byte>(), tranDesc);
    }
    public void Save(string name)
    {
        if (TranCount == 0) throw new SqlError(628, "Cannot issue SAVE TRANSACTION when there is no active transaction.");
        Exec($"SAVEPOINT [{name.Replace("]", "")}]"); savepoints.Add(name);
    }

    // ------------------------------------------------------------ the TDS conversation
    public void Run()
    {
        try
        {
            client.NoDelay = true;
            io = new TdsStream(client.GetStream());
            var (type, _, data) = io.Read();
            if (type != 0x12) return;
            io.Write(0x04, PreLogin());
            (type, _, data) = io.Read();
            if (type != 0x10) return;
            if (!Login(data)) return;
            while (true)
            {
                byte status;
                (type, status, data) = io.Read();
                var w = new TokenWriter();
                if ((status & 0x18) != 0) Reset(preserveTran: (status & 0x08) == 0, w);
                try
                {
                    switch (type)
                    {
                        case 0x01: Batch(data, w); break;
                        case 0x03: Rpc(data, w); break;
                        case 0x0E: TransactionManager(data, w); break;
                        case 0x06: w.Done(0xFD, TokenWriter.Attn, 0, 0); break;
                        default: return;
                    }
                }
                catch (Exception e) when (e is not IOException)
                {
                    var err = e as SqlError ?? new SqlError(50000, "The SQL Server stand-in failed on this request: " + e.Message);
                    if (e is not SqlError) Console.Error.WriteLine($"session {Spid}: {e}");
                    w.Message(true, err.Number, err.Class, err.Message, "localhost", "", 1);
                    w.Done(0xFD, TokenWriter.Error, 0, 0);
                }
                io.Write(0x04, w.ToArray());
            }
        }
        catch (Exception e) when (e is EndOfStreamException or IOException or SocketException or ObjectDisposedException) { }
        catch (Exception e) { Console.Error.WriteLine($"session {Spid}: {e}"); }
        finally
        {
            try { if (TranCount > 0) Exec("ROLLBACK"); } catch (Exception) { }
            Close(); client?.Close();
        }
    }

    static byte[] PreLogin()
    {
        // options: VERSION, ENCRYPTION (NOT_SUP), INSTOPT, THREADID, MARS; then the terminator and the data
        var opts = new (byte token, byte[] value)[] {
            (0, new byte[] { 12, 0, 0x07, 0xD0, 0, 0 }), (1, new byte[] { 2 }), (2, new byte[] { 0 }), (3, new byte[0]), (4, new byte[] { 0 }) };
        var ms = new MemoryStream(); int offset = opts.Length * 5 + 1;
        foreach (var (token, value) in opts)
        {
            ms.WriteByte(token); ms.WriteByte((byte)(offset >> 8)); ms.WriteByte((byte)offset);
            ms.WriteByte((byte)(value.Length >> 8)); ms.WriteByte((byte)value.Length); offset += value.Length;
        }
        ms.WriteByte(0xFF);
        foreach (var (_, value) in opts) ms.Write(value);
        return ms.ToArray();
    }

    bool Login(byte[] data)
    {
        var r = new TdsReader(data);
        string Field(int at)
        {
            r.Pos = at; int off = r.U16(), len = r.U16();
            r.Pos = off; return r.Ucs2(len);
        }
        // Only the packet size and the database field of the login record are read. User name and
        // password are never checked, so any login to an openable database succeeds here, unlike
        // SQL Server, which rejects bad credentials with error 18456.
        r.Pos = 8; int packetSize = r.I32();
        string database = Field(68);
        if (string.IsNullOrEmpty(database)) database = "master";
        loginDb = database;
        var w = new TokenWriter();
        try { Use(database, w); }
        catch (SqlError e)
        {
            w.Message(true, e.Number, 11, e.Message, "localhost", "", 1);
            w.Message(true, 18456, 14, "Login failed for user.", "localhost", "", 1);
            w.Done(0xFD, TokenWriter.Error, 0, 0);
            io.Write(0x04, w.ToArray());
            return false;
        }
        w.EnvChangeBytes(7, TokenWriter.Collation, Array.Empty<byte>());
        w.EnvChange(2, "us_english", "");
        w.LoginAck("Microsoft SQL Server");
        int size = packetSize is >= 512 and <= 32767 ? packetSize : 4096;
        w.EnvChange(4, size.ToString(), "4096");
        w.Done(0xFD, 0, 0, 0);
        io.Write(0x04, w.ToArray());
        io.PacketSize = size;
        return true;
    }

    /// <summary>A pooled connection is reused: back to the state right after login.</summary>
    void Reset(bool preserveTran, TokenWriter w)
    {
        if (!preserveTran && TranCount > 0) { try { Exec("ROLLBACK"); } catch (SqliteException) { } TranCount = 0; savepoints.Clear(); }
        // Only NOCOUNT, DATEFORMAT and the database go back to their login state here; SQL
        // Server's connection reset also drops temporary tables and resets its other session
        // settings.
        NoCount = false; DateFormat = "mdy";
        if (TranCount == 0 && !loginDb.Equals(DbName, StringComparison.OrdinalIgnoreCase)) Use(loginDb, w);
    }

    void Batch(byte[] data, TokenWriter w)
    {
        var r = new TdsReader(data); r.SkipAllHeaders();
        string sql = r.Ucs2((data.Length - r.Pos) / 2);
        var run = new Runner(this, w, false);
        run.RunBatch(sql);
        w.Done(0xFD, run.Errored ? TokenWriter.Error : (ushort)0, 0, 0);
    }

    void Rpc(byte[] data, TokenWriter w)
    {
        var r = new TdsReader(data); r.SkipAllHeaders();
        while (r.More)
        {
            ushort len = r.U16(); string proc;
            if (len == 0xFFFF)
            {
                ushort id = r.U16();
                proc = id == 10 ? "sp_executesql" : throw new SqlError(2812, $"RPC procedure id {id} is not supported by this stand-in.");
            }
            else proc = r.Ucs2(len);
            r.U16(); // option flags
            var ps = new List<(string name, byte status, SqlType type, object value)>();
            while (r.More)
            {
                byte next = data[r.Pos];
                if (next is 0x80 or 0xFF) break;
                string name = r.BVarChar(); byte status = r.U8();
                var (type, value) = r.TypedValue();
                ps.Add((name, status, type, value));
            }
            bool more = r.More; if (more) r.U8();
            OneRpc(proc, ps, w, more);
        }
    }

    void OneRpc(string proc, List<(string name, byte status, SqlType type, object value)> ps, TokenWriter w, bool more)
    {
        try { OneRpcBody(proc, ps, w, more); }
        catch (SqlError e)
        {
            w.Message(true, e.Number, e.Class, e.Message, "localhost", "", 1);
            w.Done(0xFE, (ushort)(TokenWriter.Error | (more ? TokenWriter.More : 0)), 0, 0);
        }
    }

    void OneRpcBody(string proc, List<(string name, byte status, SqlType type, object value)> ps, TokenWriter w, bool more)
    {
        string name = proc.Split('.').Last().Trim('[', ']');
        var run = new Runner(this, w, true);
        Frame frame; long status = 0;
        if (name.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
        {
            if (ps.Count == 0 || ps[0].value is not string stmt) throw new SqlError(214, "Procedure expects parameter '@statement' of type 'ntext/nchar/nvarchar'.");
            // a parameter declared in @params but sent without a value (status "default") was not supplied
            var given = ps.Skip(2).Where(p => (p.status & 2) == 0).ToList();
            if (ps.Count > 1 && ps[1].value is string decl)
            {
                var toks = Lexer.Lex(decl);
                foreach (var (a, _) in Parser.SplitArgs(toks, 0, toks.Count))
                    if (toks[a].Kind == K.Var && !given.Any(p => p.name.Equals(toks[a].Text, StringComparison.OrdinalIgnoreCase)))
                        throw new SqlError(8178, $"The parameterized query '({decl}){stmt}' expects the parameter '{toks[a].Text}', which was not supplied.");
            }
            frame = run.RunBatch(stmt, given.Select(p => (p.name, p.type, p.value)));
        }
        else
        {
            (frame, status) = run.RunProc(name, ps.Select(p => (string.IsNullOrEmpty(p.name) ? null : p.name.ToLowerInvariant(), p.type, p.value, (p.status & 1) != 0)).ToList());
        }
        w.ReturnStatus((int)status);
        if (frame != null)
            for (int i = 0; i < ps.Count; i++)
            {
                var p = ps[i];
                if ((p.status & 1) == 0 || string.IsNullOrEmpty(p.name)) continue;
                var v = frame.Vars.TryGetValue(p.name.ToLowerInvariant(), out var cur) ? cur.value : p.value;
                w.ReturnValue(i, p.name, p.type, Values.Convert(v, p.type, null, cur.type, DateFormat));
            }
        w.Done(0xFE, (ushort)((run.Errored ? TokenWriter.Error : 0) | (more ? TokenWriter.More : 0)), 0, 0);
    }

    void TransactionManager(byte[] data, TokenWriter w)
    {
        var r = new TdsReader(data); r.SkipAllHeaders();
        ushort type = r.U16();
        string Name() => r.More ? r.Ucs2(r.U8() / 2) : ""; // names here carry their length in bytes
        switch (type)
        {
            case 5: r.U8(); Begin(w, Name()); break;
            case 7:
            {
                Name(); byte flags = r.More ? r.U8() : (byte)0;
                Commit(w);
                if ((flags & 1) != 0) { r.U8(); Begin(w, Name()); }
                break;
            }
            case 8:
            {
                string name = Name(); byte flags = r.More ? r.U8() : (byte)0;
                Rollback(w, name.Length == 0 ? null : name);
                if ((flags & 1) != 0) { r.U8(); Begin(w, Name()); }
                break;
            }
            case 9: Save(Name()); break;
            default: throw new SqlError(8509, "Distributed transactions are not supported by this stand-in.");
        }
        w.Done(0xFD, 0, 0, 0);
    }
}
